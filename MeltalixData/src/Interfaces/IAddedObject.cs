namespace Meltalix.Data.Interfaces
{
    /// <summary>Obiekt dodawany do programu Fk.</summary>
    public interface IAddedObject
    {
    }
}
