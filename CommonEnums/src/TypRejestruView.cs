using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Rodzaj zeskanowanego dokumentu (rejestr VAT, do którego trafia).</summary>
    public enum TypRejestruView
    {
        [Description("Zakup")]
        Zakup,
        [Description("Sprzedaż")]
        Sprzedaz
    }
}
