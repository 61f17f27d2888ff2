using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Kontrahent (klient) biura.</summary>
    public class Kontrahenci
    {
        public virtual int ID { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string NIP { get; set; }
        /// <summary>Nazwa firmy klienta w programie Fk.</summary>
        public virtual string OptimaLogin { get; set; }
        public virtual IList<PodatnikParametry> PodatnikParametry { get; set; } = new List<PodatnikParametry>();
        /// <summary>Katalog dokumentów klienta.</summary>
        public virtual string FolderDokumentow { get; set; }
        /// <summary>Czy pobierane pliki zapisywać w katalogu dokumentów klienta.</summary>
        public virtual bool ZapiszDoDokumentow { get; set; }
        /// <summary>Login płatnika do e-ZLA (ZUS).</summary>
        public virtual string LoginEZLA { get; set; }
        /// <summary>Hasło e-ZLA (zaszyfrowane).</summary>
        public virtual string HasloELZA { get; set; }
        /// <summary>Hasło archiwum ZIP z e-ZLA (zaszyfrowane).</summary>
        public virtual string HasloZipELZA { get; set; }
        /// <summary>Kraj klienta.</summary>
        public virtual string Kraj { get; set; }
        public virtual string Email { get; set; }
        public virtual string Telefon { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string NrDomu { get; set; }
        public virtual string NrLokalu { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Poczta { get; set; }
        /// <summary>Katalog główny klienta: skany do przetworzenia (SkanyTmp) i dokumenty przetworzone (Zakup, Sprzedaz).</summary>
        public virtual string FolderPath { get; set; }
        /// <summary>Pracownik biura prowadzący klienta (bieżący opiekun ogólny).</summary>
        public virtual Users Users { get; set; }
        /// <summary>Miesięczna opłata klienta za usługi biura.</summary>
        public virtual decimal? OplataMiesieczna { get; set; }
        /// <summary>Historia opiekunów klienta.</summary>
        public virtual IList<OpiekunKontrahenta> Opiekunowie { get; set; } = new List<OpiekunKontrahenta>();

        /// <summary>Opiekun danego rodzaju w dniu <paramref name="data"/>: ostatni przypisany od tego dnia lub wcześniej; null, gdy brak.</summary>
        public virtual Users Opiekun(TypOpiekuna typ, DateTime data)
        {
            return Opiekunowie.Where(o => o.Typ == typ && o.DataOd <= data).OrderByDescending(o => o.DataOd).Select(o => o.User).FirstOrDefault();
        }
    }
}
