using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Skąd pochodzi adresat przesyłki: kontrahent biura albo kontakt z książki adresowej kancelarii.</summary>
    public enum KontaktTyp
    {
        [Description("Kontrahent")]
        Kontrahent,
        [Description("Kontakt")]
        PoczatkowyFilterAdresaci
    }
}
