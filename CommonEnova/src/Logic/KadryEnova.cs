/*
 * Reads and writes HR data through the EnovaClass passed in as ProgramFK. Each method opens its
 * own session through Sesja, so a login must exist first, and the cast fails if ProgramFK is
 * another program class. Employees map to PracownikItem with owners tagged Właściciel. An absence
 * is saved as one new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Soneta.Kadry;

namespace Common.Enova.Logic
{
    /// <summary>Kadry enova365 w bazie firmy zalogowanej w <see cref="EnovaClass"/>: pracownicy i ich nieobecności.</summary>
    public class KadryEnova : IKadryFk
    {
        public KadryEnova(IProgramFKClass program)
        {
            ProgramFK = program;
        }

        public IProgramFKClass ProgramFK { get; set; }

        private EnovaClass Enova => (EnovaClass)ProgramFK;

        public List<PracownikItem> GetPracownicy(bool withWlasciciele = false)
        {
            // Owners are left out unless withWlasciciele is true.
            using (var s = Enova.Sesja())
                return s.Rows<Pracownik>().Where(p => withWlasciciele || !p.Wlasciciel).Select(p => new PracownikItem
                {
                    Id = p.ID,
                    Imie = p.Imie,
                    Nazwisko = p.Nazwisko,
                    PESEL = p.PESEL,
                    TypPracownika = p.Wlasciciel ? TypPracownika.Właściciel : TypPracownika.Pracownik
                }).ToList();
        }

        /// <summary>Zapisuje nieobecność pracownika (po Id) z kodem typu enova i zaświadczeniem.</summary>
        public void AddNieobecnosc(NieobecnoscItem n)
        {
            using (var s = Enova.Sesja())
            {
                // Pracownik stays null when no employee has the given Id; the absence type goes
                // straight into Kod.
                s.Add(new Nieobecnosc
                {
                    Pracownik = s.Rows<Pracownik>().FirstOrDefault(p => p.ID.Equals(n.Pracownik.Id)),
                    Od = n.Od,
                    Do = n.Do,
                    Kod = n.Typ,
                    SeriaZwolnienia = n.ZwolnienieSeria,
                    NumerZwolnienia = n.ZwolnienieNumer
                });
                s.Save();
            }
        }

        public void AddCzasPracyUmowaZlecenie(UmowaZlecenieItem uz)
        {
            // Always throws, for every input.
            throw new NotSupportedException("enova: czasu pracy umów zlecenia program tu nie dodaje.");
        }
    }
}
