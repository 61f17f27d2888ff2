// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): dane, które firmy demonstracyjne mają na serwerze
// (dokumenty VAT, pracownicy i umowy), z pliku firmy.xml; dopisywane przy pierwszym otwarciu firmy o tej nazwie.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using InsERT.Moria.ModelDanych;

namespace InsERT.Moria.Sfera
{
    internal static class DaneDemonstracyjne
    {
        private static readonly Lazy<XDocument> plik = new Lazy<XDocument>(() =>
        {
            using (var stream = typeof(DaneDemonstracyjne).Assembly.GetManifestResourceStream("firmy.xml"))
            {
                return XDocument.Load(stream);
            }
        });

        /// <summary>
        /// Dopisuje do firmy jej dane z pliku; miesiące w pliku liczą się od bieżącego (0 - bieżący, -1 - poprzedni).
        /// </summary>
        internal static void Wczytaj(FirmaWPamieci firma, string nazwa)
        {
            var dane = plik.Value.Root.Elements("firma").FirstOrDefault(f => string.Equals((string)f.Attribute("nazwa"), nazwa, StringComparison.OrdinalIgnoreCase));
            if (dane == null)
                return;

            var biezacy = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var kontrahent = new Podmiot { Id = firma.NowyIdPodmiotu(), Symbol = "KONTRAHENT", NazwaSkrocona = "Kontrahent", Firma = new Firma { Nazwa = "Kontrahent stały" } };
            kontrahent.AdresPodstawowy = firma.NowyAdres(firma.TypAdresuGlowny);
            firma.Podmioty.Add(kontrahent);
            var stawka = firma.StawkiVat.First(s => s.Symbol == "23");

            foreach (var e in dane.Elements("zapisyVat"))
            {
                var rejestr = firma.Rejestry.First(r => r.Symbol == (string)e.Attribute("rejestr"));
                var miesiac = biezacy.AddMonths((int)e.Attribute("miesiac"));
                int ilosc = (int)e.Attribute("ilosc");
                decimal netto = decimal.Parse((string)e.Attribute("netto"), CultureInfo.InvariantCulture);
                int dni = DateTime.DaysInMonth(miesiac.Year, miesiac.Month);
                for (int i = 0; i < ilosc; i++)
                {
                    var data = miesiac.AddDays(i * dni / ilosc);
                    var zapis = new ZapisWEwidencjiVAT
                    {
                        Id = firma.NowyIdZapisuVat(),
                        TypEwidencji = rejestr.Typ,
                        NumerDokumentu = $"{rejestr.Symbol}/{i + 1}/{data:MM/yyyy}",
                        DataWystawienia = data,
                        WplywaNaRozliczenieVAT = true,
                        Waluta = firma.Waluty[0],
                        Podmiot = kontrahent
                    };
                    zapis.DaneDodatkowe.Rejestr = rejestr;
                    zapis.DaneDodatkowe.Transakcja = rejestr.DomyslnaTransakcja;
                    zapis.Pozycje.Add(new PozycjaZapisuVAT { Stawka = stawka, Netto = netto, VAT = Math.Round(netto * stawka.Stawka, 2) });
                    firma.ZapisyVat.Add(zapis);
                }
            }

            foreach (var p in dane.Elements("pracownik"))
            {
                var pracownik = new Pracownik { Id = firma.NowyIdPracownika(), Imie = (string)p.Attribute("imie"), Nazwisko = (string)p.Attribute("nazwisko") };
                foreach (var u in p.Elements("umowa"))
                {
                    var doMiesiaca = (int?)u.Attribute("do");
                    pracownik.Umowy.Add(new UmowaPracownika
                    {
                        Rodzaj = (RodzajUmowy)Enum.Parse(typeof(RodzajUmowy), (string)u.Attribute("rodzaj")),
                        DataOd = biezacy.AddMonths((int)u.Attribute("od")),
                        DataDo = doMiesiaca.HasValue ? biezacy.AddMonths(doMiesiaca.Value + 1).AddDays(-1) : (DateTime?)null
                    });
                }
                firma.Pracownicy.Add(pracownik);
            }
        }
    }
}
