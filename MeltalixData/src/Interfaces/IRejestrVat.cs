namespace Meltalix.Data.Interfaces
{
    /// <summary>Zapis rejestru VAT programu Fk.</summary>
    public interface IRejestrVat
    {
    }
}
