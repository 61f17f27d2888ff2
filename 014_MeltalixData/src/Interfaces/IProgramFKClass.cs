namespace Meltalix.Data.Interfaces
{
    /// <summary>Interfejs programu Fk (księgowego), do którego loguje się system.</summary>
    public interface IProgramFKClass
    {
    }
}
