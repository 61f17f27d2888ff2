namespace Meltalix.Business.Items
{
    /// <summary>Rachunek bankowy firmy w programie Fk.</summary>
    public class RachunekBnkItem
    {
    }
}
