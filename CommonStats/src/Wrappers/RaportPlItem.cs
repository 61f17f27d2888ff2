using Common.Enums;
using Common.Functions;
using Common.Stats.Items;
using Meltalix.DB.Model;

namespace Common.Stats.Wrappers
{
    /// <summary>Wiersz raportu rentowności (pierwsza wersja): ten sam wiersz co <see cref="RentownoscItem"/> pod nazwami pól tej wersji.</summary>
    public class RaportPlItem : RentownoscItem
    {
        private RodzajDzialalnosci? rodzajDzialalnosci;

        public Kontrahenci Kontrahent
        {
            get { return Klient; }
            set { Klient = value; }
        }

        /// <summary>Rodzaj działalności klienta; jego opis trafia do PodatekZasadaStr.</summary>
        public RodzajDzialalnosci? RodzajDzialalnosci
        {
            get { return rodzajDzialalnosci; }
            set
            {
                rodzajDzialalnosci = value;
                PodatekZasadaStr = Tools.DescriptionAttr(value);
            }
        }

        public int IloscDokFkZakup => DokumentyFkZakup;
        public int IloscDokFkSprzedaz => DokumentyFkSprzedaz;
        public int IloscDokMeltalix => DokumentySkanowaneIlosc;
        public decimal OplataMiesiecznaKlienta => KwotaZafakturowania;
    }
}
