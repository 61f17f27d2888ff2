namespace Common.Enums
{
    /// <summary>Stan faktury online w biurze.</summary>
    public enum FakturyOnlineFlag
    {
        Brak,
        Zaksiegowano
    }
}
