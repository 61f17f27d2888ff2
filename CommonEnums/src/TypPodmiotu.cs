namespace Common.Enums
{
    /// <summary>Rola podmiotu (kontaktu) w obrocie.</summary>
    public enum TypPodmiotu
    {
        Nabywca
    }
}
