using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>Typ pracownika.</summary>
    public enum TypPracownika
    {
        Pracownik,
        Właściciel
    }

    /// <summary>Forma zatrudnienia.</summary>
    public enum TypZatrudnienia
    {
        ETAT
    }

    /// <summary>Rodzaj bazy danych, z którą się łączymy.</summary>
    public enum DbType
    {
        SQL_SERVER,
        EN_MEDIA,
        Eva
    }

    /// <summary>Typ zmiennej wydruku.</summary>
    public enum VarType
    {
    }

    /// <summary>Stan rozliczenia zapisu kasowo-bankowego.</summary>
    public enum ZapisKBRozliczono
    {
        NIE
    }

    /// <summary>Typ deklaracji.</summary>
    public enum TypDeklaracji
    {
        [Description("Ubezpieczenia")]
        UBZPENIA,
        [Description("ZUS")]
        ZUS,
        [Description("PIT-2")]
        PIT_2,
        [Description("PIT-4")]
        PIT_4,
        [Description("Urząd Skarbowy")]
        US,
        [Description("VAT-7")]
        VAT_7
    }

    /// <summary>Typ deklaracji działalności firmy.</summary>
    public enum TypDeklaracjiDzialFirmy
    {
    }

    /// <summary>Rodzaj szablonu pisma.</summary>
    public enum RodzajSzablonu
    {
        [Description("Firma")]
        Firma,
        [Description("Kontakt")]
        Kontakt
    }

    /// <summary>Pola tabeli konfiguracji.</summary>
    public enum KonfiguracjaField
    {
        ScCashFdMain,
        InsertNexo,
        InsertGT,
        /// <summary>Koszt zeskanowania jednego dokumentu klienta (raport rentowności).</summary>
        KosztSkanowaniaDokumentu,
        /// <summary>Koszt poprawienia jednego dokumentu klienta (raport rentowności).</summary>
        KosztPoprawieniaDokumentu,
        /// <summary>Koszt godziny pracy pracownika biura (raport rentowności).</summary>
        KosztPracyGodzina,
        Optima
    }

    /// <summary>Program Fk (księgowy) biura.</summary>
    public enum ProgramFKTyp
    {
        [Description("InsERT nexo")]
        InsertNexo,
        [Description("Comarch ERP Optima")]
        Optima,
        [Description("InsERT GT (Rachmistrz, Rewizor)")]
        Insert,
        [Description("enova")]
        Soneta,
        [Description("Sage 50")]
        Sage,
        [Description("InsERT Gratyfikant")]
        Gratyfikant,
        [Description("MojeBiuro")]
        MojeBiuro
    }

    /// <summary>Rodzaj rejestru VAT.</summary>
    public enum TypRejestru
    {
        Sprzedaz,
        Zakup
    }
}
