using System;
using System.IO;
using Common.Enums;
using Common.Functions;
using DalreFen.DaneFaktury;
using Meltalix.DB.Model;

namespace Meltalix.Data.ProgramFkItems
{
    /// <summary>
    /// Wiersz listy zeskanowanych dokumentów: dokument z bazy (<see cref="DaneFaktury"/>), jego dane (<see cref="Faktura"/>)
    /// i wartości zapisu w programie Fk, odczytane po wprowadzeniu.
    /// </summary>
    public class ScanDataClass
    {
        private Faktura faktura;

        public ScanDataClass(DaneFaktury dane)
        {
            DaneFaktury = dane;
            var f = Faktura;
            DataWplywu = dane.DataDodania.ToString("yyyy-MM-dd");
            DataDokumentu = f.DataWystawienia;
            NumerDokumentu = f.NumerFaktury;
            Netto = f.RazemNetto;
            Vat = f.RazemVat;
            Brutto = f.RazemBrutto;
        }

        public DaneFaktury DaneFaktury { get; private set; }

        /// <summary>Dane dokumentu; przypisanie zapisuje je w <see cref="DaneFaktury"/>.</summary>
        public Faktura Faktura
        {
            get { return faktura ?? (faktura = Faktura.FromXml(DaneFaktury.DaneXml)); }
            set
            {
                faktura = value;
                DaneFaktury.DaneXml = value.ToXml();
            }
        }

        public string Plik => Path.GetFileName(DaneFaktury.Plik);

        public string Typ => DaneFaktury.TypeDoc.DescriptionAttr();

        public string Status => DaneFaktury.Status.DescriptionAttr();

        public string Kontrahent => Faktura.Kontrahent?.Nazwa;

        public string Notatka => DaneFaktury.Notatka;

        /// <summary>Data wpływu (po wprowadzeniu - data zapisu w programie Fk).</summary>
        public string DataWplywu { get; set; }

        public DateTime? DataDokumentu { get; set; }

        public string NumerDokumentu { get; set; }

        /// <summary>Identyfikator zapisu w programie Fk; -1, gdy dokumentu tam nie ma.</summary>
        public int ID_Wpis { get; set; } = -1;

        public decimal Netto { get; set; }

        public decimal Vat { get; set; }

        public decimal Brutto { get; set; }

        /// <summary>Identyfikator księgowy zapisu w programie Fk.</summary>
        public string IdKsiegowe { get; set; }

        /// <summary>Zgodność danych odczytanych ze skanu z zapisem w programie Fk (0-1), po <see cref="PoliczRozpocznanieInit"/>.</summary>
        public decimal? Rozpoznanie { get; private set; }

        /// <summary>Liczy <see cref="Rozpoznanie"/>: część pól (numer, data, netto, VAT, brutto) zgodnych ze skanem.</summary>
        public void PoliczRozpocznanieInit()
        {
            var f = Faktura;
            var zgodne = 0;
            if (string.Equals((f.NumerFaktury ?? string.Empty).Trim(), (NumerDokumentu ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase))
                zgodne++;
            if (f.DataWystawienia?.Date == DataDokumentu?.Date)
                zgodne++;
            if (f.RazemNetto == Netto)
                zgodne++;
            if (f.RazemVat == Vat)
                zgodne++;
            if (f.RazemBrutto == Brutto)
                zgodne++;
            Rozpoznanie = zgodne / 5m;
        }
    }
}
