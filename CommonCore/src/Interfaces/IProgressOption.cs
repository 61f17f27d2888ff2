namespace Common.Core.Interfaces
{
    /// <summary>Parametry zadania uruchamianego w oknie postępu.</summary>
    public interface IProgressOption
    {
    }
}
