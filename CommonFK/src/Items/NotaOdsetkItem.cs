namespace Common.FK.Items
{
    /// <summary>Nota odsetkowa z programu Fk.</summary>
    public class NotaOdsetkItem
    {
    }
}
