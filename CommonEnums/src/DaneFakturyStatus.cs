namespace Common.Enums
{
    /// <summary>Stan zeskanowanego dokumentu; wartości "Edited" - dokument poprawiony przez pracownika biura.</summary>
    public enum DaneFakturyStatus
    {
        New,
        NewEdited,
        Verified,
        VerifiedEdited,
        Imported,
        ImportedEdited
    }
}
