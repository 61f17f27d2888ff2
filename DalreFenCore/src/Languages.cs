namespace DalreFen.Core
{
    /// <summary>Języki rozpoznawania tekstu (kody języków Tesseracta).</summary>
    public enum Languages
    {
        pol
    }
}
