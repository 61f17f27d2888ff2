/*
 * Employee record for a client's staff: identity, position and employment type, with lists of
 * civil-law contracts and absence limits. The leave totals are not stored but summed from Limity
 * on each read, and the constructor creates both lists so a fresh object reports zero leave and
 * prints without error.
 */
using Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Data.Items
{
    /// <summary>Pracownik firmy.</summary>
    public class PracownikItem
    {
        /// <summary>identyfikator pracownika.</summary>
        public object Id { get; set; }

        /// <summary>Akronim pracownika</summary>
        public string Akronim { get; set; } = string.Empty;

        public DateTime? DataZatrudnienia { get; set; }
        public DateTime? DataZwolnienia { get; set; }
        /// <summary>
        /// Sums Wykorzystano over every limit, e.g. limits with 10 and 4 used give 14; an empty
        /// list gives 0, while a Limity set to null makes LINQ Sum throw.
        /// </summary>
        public decimal UrlopWykorzystany { get { return Limity.Sum(a => a.Wykorzystano); } }
        public decimal UrlopPozostalo { get { return Limity.Sum(a => a.Pozostalo); } }

        /// <summary> Umowa zlecenie</summary>
        public List<UmowaZlecenieItem> UmowyZlecenie { get; set; }

        /// <summary>
        /// Each entry here feeds both leave totals above, so replacing the list changes them at
        /// once.
        /// </summary>
        public List<LimitNieobecnosciItem> Limity { get; set; }

        /// <summary>
        /// Nazwisko
        /// </summary>
        public string Nazwisko { get; set; } = string.Empty;

        /// <summary>
        /// Imię
        /// </summary>
        public string Imie { get; set; } = string.Empty;

        /// <summary>
        /// Imię Nazwisko
        /// </summary>
        public string ImieNazwisko { get { return Imie + " " + Nazwisko; } }

        /// <summary>
        /// Wymiar, pełny, pół itd.
        /// </summary>
        public string Wymiar { get; set; } = string.Empty;

        /// <summary>Stopień zatrudnienia.</summary>
        public string Zatrudnienie { get; set; } = string.Empty;

        /// <summary>
        /// PESEL
        /// </summary>
        public string PESEL { get; set; } = string.Empty;

        /// <summary>Typ pracownika.</summary>
        public TypPracownika TypPracownika { get; set; }

        /// <summary>Stanowisko</summary>
        public string Stanowisko { get; set; } = string.Empty;

        /// <summary>
        /// Rodzaj zatrudnienia.
        /// </summary>
        public TypZatrudnienia TypZatrudnienia { get; set; } = TypZatrudnienia.ETAT;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PracownikItem()
        {
            UmowyZlecenie = new List<UmowaZlecenieItem>();
            Limity = new List<LimitNieobecnosciItem>();
        }

        public override string ToString()
        {
            // Reads both leave totals, so it throws if Limity was set to null.
            return $"{Akronim}, {Wymiar}, {Zatrudnienie}, Url.W: {UrlopWykorzystany}, Url.Poz: {UrlopPozostalo}";
        }
    }
}
