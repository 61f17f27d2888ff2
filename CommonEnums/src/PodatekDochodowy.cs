/*
 * Income tax forms, numbered 0 to 4 in declaration order, each with a Polish display label in
 * Description.
 */
using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Forma opodatkowania podatkiem dochodowym.</summary>
    public enum PodatekDochodowy
    {
        [Description("Skala podatkowa")]
        Skala,
        [Description("Podatek liniowy")]
        Liniowy,
        [Description("Ryczałt ewidencjonowany")]
        Ryczalt,
        [Description("Karta podatkowa")]
        Karta,
        [Description("CIT")]
        CIT
    }
}
