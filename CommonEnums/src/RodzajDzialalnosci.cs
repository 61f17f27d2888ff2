/*
 * Kinds of taxpayer business, numbered 0 to 3 in order, each with a Polish display label.
 */
using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Rodzaj działalności podatnika.</summary>
    public enum RodzajDzialalnosci
    {
        [Description("Działalność gospodarcza")]
        DG,
        [Description("Spółka kapitałowa (CIT)")]
        CIT,
        [Description("Spółka cywilna")]
        SC,
        [Description("Inna")]
        Inna
    }
}
