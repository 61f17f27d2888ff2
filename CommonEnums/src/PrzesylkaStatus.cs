/*
 * Outgoing shipment states, numbered 0 to 2 in declaration order, each with a Polish display
 * label.
 */
using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Stan przesyłki wychodzącej.</summary>
    public enum PrzesylkaStatus
    {
        [Description("Zarejestrowana w e-Nadawcy")]
        ERejestrowana,
        [Description("Wygenerowano zbiorcze dokumenty")]
        WygenerowanoZbiorczeDokumenty,
        [Description("Wysłany")]
        Wysłany
    }
}
