using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Stan zeskanowanego dokumentu: nowy, sprawdzony (dane zapisane) albo wprowadzony do programu Fk; "poprawiony" - zmieniony po osiągnięciu stanu.</summary>
    public enum DaneFakturyStatus
    {
        [Description("Nowy")]
        New,
        [Description("Nowy (poprawiony)")]
        NewEdited,
        [Description("Sprawdzony")]
        Verified,
        [Description("Sprawdzony (poprawiony)")]
        VerifiedEdited,
        [Description("Wprowadzony")]
        Imported,
        [Description("Wprowadzony (poprawiony)")]
        ImportedEdited
    }
}
