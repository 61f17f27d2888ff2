namespace Meltalix.Data.ProgramFkItems
{
    /// <summary>Zapis rejestru VAT w programie Fk.</summary>
    public class RejestrVatItem
    {
    }
}
