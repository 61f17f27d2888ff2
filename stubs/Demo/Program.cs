// Zamiennik (stand-in) danych biura: zakłada bazę programu z jego ustawień i, gdy jest pusta,
// wpisuje kilku użytkowników i klientów do prób, a do katalogu zamiennika skanera kładzie strony do skanowania.
// Uruchamiany przez stubs/start.sh przed programem.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Common.Enums;
using Common.Functions;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Cfg;

namespace Meltalix.Demo
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var config = XDocument.Load(args.Length > 0 ? args[0] : "Meltalix.exe.config");
            var section = config.Descendants(XName.Get("hibernate-configuration", "urn:nhibernate-configuration-2.2")).First();
            var cfg = new Configuration().Configure(section.CreateReader());
            SkanyDoSkanera("Skaner");
            using (var factory = DbSessionFactory.Create(cfg))
            using (var session = factory.OpenSession())
            using (var tx = session.BeginTransaction())
            {
                if (session.Query<Users>().Any())
                {
                    Console.WriteLine("Baza demonstracyjna już istnieje.");
                    return 0;
                }
                foreach (var name in new[] { "admin", "anna", "piotr" })
                    session.Save(new Users { Name = name });
                // Loginy e-ZLA jak w danych zamiennika stubs/EZla/ezla.xml; Auto-Serwis zapisuje pliki w swoim katalogu dokumentów.
                session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", OptimaLogin = "Piekarnia", Kraj = "Polska", Email = "biuro@piekarnia-klos.pl", Telefon = "600100200", LoginEZLA = "piekarnia.klos", HasloELZA = "Ezla-Piekarnia1".Encrypt(), HasloZipELZA = "zip-piekarnia".Encrypt(), FolderPath = KatalogKlienta("Piekarnia") });
                session.Save(new Kontrahenci { Nazwa = "Auto-Serwis Jan Nowak", NIP = "7740001454", OptimaLogin = "AutoSerwis", Kraj = "Polska", Email = "jan.nowak@autoserwis.pl", Telefon = "601200300", LoginEZLA = "autoserwis.nowak", HasloELZA = "Ezla-AutoSerwis1".Encrypt(), HasloZipELZA = "zip-autoserwis".Encrypt(), ZapiszDoDokumentow = true, FolderPath = KatalogKlienta("Auto-Serwis") });
                session.Save(new Kontrahenci { Nazwa = "Biuro Podróży Horyzont s.c.", NIP = "9542751368", OptimaLogin = "Biuro", Kraj = "Polska", Email = "horyzont@podroze.pl", Telefon = "602300400", LoginEZLA = "horyzont.biuro", HasloELZA = "Ezla-Horyzont1".Encrypt(), HasloZipELZA = "zip-horyzont".Encrypt(), FolderPath = KatalogKlienta("Horyzont") });
                session.Save(new Kontrahenci { Nazwa = "Zakład Stolarski Dąb", NIP = "6462933516", OptimaLogin = "Zakład", Kraj = "Polska", Email = "stolarz@dab.pl", Telefon = "603400500" });
                session.Save(new Kontrahenci { Nazwa = "Młyn Zbożowy Wierzba S.A.", NIP = "5213018759", OptimaLogin = "Mlyn", Kraj = "Polska" });
                // Katalogi dokumentów klientów w katalogu dokumentów biura (ustawienie DocumentsPath).
                var dokumenty = config.Descendants("add").FirstOrDefault(x => (string)x.Attribute("key") == "DocumentsPath")?.Attribute("value")?.Value ?? "Dokumenty";
                foreach (var knt in session.Query<Kontrahenci>().ToList())
                {
                    knt.FolderDokumentow = Path.GetFullPath(Path.Combine(dokumenty, knt.OptimaLogin));
                    Directory.CreateDirectory(knt.FolderDokumentow);
                }
                // Szablony wiadomości do klientów ([NAZWA], [NIP] - dane klienta).
                session.Save(new Szablony { Typ = "E-mail", Rodzaj = "Firma", Nazwa = "Przypomnienie o dokumentach", TytulMsg = "Dokumenty za miniony miesiąc",
                    Tresc = "Dzień dobry,\nprosimy o dostarczenie dokumentów firmy [NAZWA] (NIP [NIP]) za miniony miesiąc do 5. dnia miesiąca.\n\nPozdrawiamy\nBiuro rachunkowe" });
                session.Save(new Szablony { Typ = "E-mail", Rodzaj = "Firma", Nazwa = "Rozliczenie VAT gotowe", TytulMsg = "Rozliczenie VAT",
                    Tresc = "Dzień dobry,\nrozliczenie VAT firmy [NAZWA] jest gotowe; kwotę do zapłaty podamy osobno.\n\nPozdrawiamy\nBiuro rachunkowe" });
                session.Save(new Szablony { Typ = "SMS", Rodzaj = "Firma", Nazwa = "Termin VAT", Tresc = "Biuro rachunkowe: [NAZWA], termin płatności VAT mija 25. dnia miesiąca." });
                session.Save(new Szablony { Typ = "SMS", Rodzaj = "Firma", Nazwa = "Brak dokumentów", Tresc = "Biuro rachunkowe: prosimy o dokumenty firmy [NAZWA] (NIP [NIP])." });
                // Adresy klientów i książka adresowa kancelarii; przesyłki w e-Nadawcy jak w danych zamiennika stubs/ENadawca/enadawca.xml.
                var klienci = session.Query<Kontrahenci>().ToList();
                var piekarnia = klienci.First(k => k.OptimaLogin == "Piekarnia");
                piekarnia.Ulica = "Długa"; piekarnia.NrDomu = "5"; piekarnia.NrLokalu = "2"; piekarnia.KodPocztowy = "31-147"; piekarnia.Miejscowosc = "Kraków"; piekarnia.Poczta = "Kraków";
                var autoSerwis = klienci.First(k => k.OptimaLogin == "AutoSerwis");
                autoSerwis.Ulica = "Przemysłowa"; autoSerwis.NrDomu = "14"; autoSerwis.KodPocztowy = "32-050"; autoSerwis.Miejscowosc = "Skawina"; autoSerwis.Poczta = "Skawina";
                var urzad = new Kontakt { Nazwa = "Urząd Skarbowy Kraków-Krowodrza", Ulica = "Wrocławska", NrDomu = "20", KodPocztowy = "30-006", Miejscowosc = "Kraków", Poczta = "Kraków", Guid = Guid.NewGuid().ToString() };
                var kowalski = new Kontakt { Imie = "Jan", Nazwisko = "Kowalski", NrDomu = "12", KodPocztowy = "32-080", Miejscowosc = "Brzezinka", Poczta = "Zabierzów", Telefon = "600100200", Guid = Guid.NewGuid().ToString() };
                session.Save(urzad);
                session.Save(kowalski);
                session.Save(new Przesylka { KontaktTyp = KontaktTyp.Kontrahent, KontaktId = piekarnia.ID, IsENadawca = true, Guid = "4F1C2A7E9B3D4C5E8A6F0B1C2D3E4F50", StatusPrzesylki = PrzesylkaStatus.ERejestrowana });
                session.Save(new Przesylka { KontaktTyp = KontaktTyp.PoczatkowyFilterAdresaci, KontaktId = urzad.ID, IsENadawca = true, Guid = "7A2B3C4D5E6F708192A3B4C5D6E7F801", StatusPrzesylki = PrzesylkaStatus.ERejestrowana });
                session.Save(new Przesylka { KontaktTyp = KontaktTyp.Kontrahent, KontaktId = autoSerwis.ID, IsENadawca = true, Guid = "9C8B7A6F5E4D3C2B1A0F9E8D7C6B5A41", IdEnvelope = 101, StatusPrzesylki = PrzesylkaStatus.ERejestrowana });
                session.Save(new Przesylka { KontaktTyp = KontaktTyp.PoczatkowyFilterAdresaci, KontaktId = kowalski.ID, IsENadawca = true, Guid = "2D4F6B8A0C1E3A5C7E9B0D2F4A6C8E02", IdEnvelope = 102, StatusPrzesylki = PrzesylkaStatus.ERejestrowana });
                // Statystyki biura: opiekunowie i opłaty klientów, sesje pracy (Statystyki) i czynności dodatkowe z ostatnich trzech
                // miesięcy, koszty pracy biura (raport rentowności); dokumenty i kadry firm są w stubs/InsertNexo/firmy.xml,
                // skany dokumentów (DaneFaktury) powstają w module skanowania.
                var users = session.Query<Users>().ToList().ToDictionary(u => u.Name);
                var biezacy = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // login Fk, rodzaj działalności i forma opodatkowania, opiekun, opłata miesięczna,
                // minuty księgowania / poprawiania / czynności w miesiącu
                var stat = new[]
                {
                    ("Piekarnia", RodzajDzialalnosci.CIT, PodatekDochodowy.CIT, "anna", 800m, 240, 30, 60),
                    ("AutoSerwis", RodzajDzialalnosci.DG, PodatekDochodowy.Liniowy, "anna", 600m, 420, 90, 120),
                    ("Biuro", RodzajDzialalnosci.SC, PodatekDochodowy.Skala, "piotr", 1200m, 300, 20, 45),
                    ("Zakład", RodzajDzialalnosci.DG, PodatekDochodowy.Ryczalt, "piotr", 450m, 120, 10, 0),
                    ("Mlyn", RodzajDzialalnosci.CIT, PodatekDochodowy.CIT, "admin", 1500m, 200, 15, 30),
                };
                foreach (var (login, rodzaj, podatek, opiekun, oplata, ksiegowanie, poprawianie, czynnosci) in stat)
                {
                    var knt = session.Query<Kontrahenci>().Single(k => k.OptimaLogin == login);
                    // Spółka cywilna: forma opodatkowania jest u wspólnika.
                    var parametry = new PodatnikParametry { Kontrahent = knt, StatusHistoryczny = 1, StatusPodatnika = rodzaj, PodatekZasada = rodzaj == RodzajDzialalnosci.SC ? (PodatekDochodowy?)null : podatek };
                    if (rodzaj == RodzajDzialalnosci.SC)
                        parametry.PodatnikWspolnicy.Add(new PodatnikWspolnicy { PodatnikParametry = parametry, PodatekDochodowyZasada = podatek });
                    knt.PodatnikParametry.Add(parametry);
                    knt.Users = users[opiekun];
                    knt.OplataMiesieczna = oplata;
                    knt.Opiekunowie.Add(new OpiekunKontrahenta { Kontrahent = knt, User = users[opiekun], Typ = TypOpiekuna.Ogolny, DataOd = biezacy.AddYears(-2) });
                    for (int m = -2; m <= 0; m++)
                    {
                        var dzien = biezacy.AddMonths(m).AddDays(2).AddHours(9);
                        session.Save(new Statystyki { CzasLogowania = dzien, CzasWylogowania = dzien.AddMinutes(ksiegowanie), Typ = TypStatystyk.KsiegowanieDokumentow, User = opiekun, Kontrahent = knt.NIP });
                        session.Save(new Statystyki { CzasLogowania = dzien.AddDays(1), CzasWylogowania = dzien.AddDays(1).AddMinutes(poprawianie), Typ = TypStatystyk.PoprawianieDokumentow, User = opiekun, Kontrahent = knt.NIP });
                        if (czynnosci > 0)
                            session.Save(new RejestrCzynnosciKnt { Start = dzien.AddDays(5), CzasTrwania = czynnosci, User = users[opiekun], Kontrahent = knt });
                    }
                }
                // Auto-Serwis przejęła Anna w poprzednim miesiącu (wcześniej Piotr).
                autoSerwis.Opiekunowie[0].User = users["piotr"];
                autoSerwis.Opiekunowie.Add(new OpiekunKontrahenta { Kontrahent = autoSerwis, User = users["anna"], Typ = TypOpiekuna.Ogolny, DataOd = biezacy.AddMonths(-1) });
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.KosztSkanowaniaDokumentu.ToString(), Wartosc = "0.50" });
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.KosztPoprawieniaDokumentu.ToString(), Wartosc = "2.00" });
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.KosztPracyGodzina.ToString(), Wartosc = "60" });
                // Serwer SQL firm nexo (zamiennik SDK trzyma firmy w pamięci; lista firm z serwera się nie odczyta, nazwę firmy się wpisuje).
                var nexo = new SqlConnectionVars(DbType.Eva) { Server = "localhost", User = "sa", Password = "demo" };
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.InsertNexo.ToString(), Wartosc = nexo.GetConnJson() });
                // Serwer SQL firm InsERT GT: tu katalog z plikami firm (zamiennik stubs/InsertGt), względny od katalogu programu.
                var gt = new SqlConnectionVars(DbType.SQL_SERVER) { Server = "FirmyGT", User = "sa", Password = "demo" };
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.InsertGT.ToString(), Wartosc = gt.GetConnJson() });
                // Serwer SQL Optimy i jej baza konfiguracyjna (firmy Optimy są w pamięci zamiennika stubs/Optima; tu serwera SQL nie ma).
                var optima = new SqlConnectionVars(DbType.SQL_SERVER) { Server = "localhost", User = "sa", Password = "demo", DbName = "CDN_KNF_Konfiguracja" };
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.Optima.ToString(), Wartosc = optima.GetConnJson() });
                // Baza główna do wystawiania faktur (Faktobot): firma biura w programie Fk.
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.ScCashFdMain.ToString(), Wartosc = "BiuroRachunkowe" });
                tx.Commit();
                Console.WriteLine("Założono bazę demonstracyjną.");
            }
            return 0;
        }

        private static string KatalogKlienta(string nazwa)
        {
            var folder = Path.GetFullPath(Path.Combine("Klienci", nazwa));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Strony "w podajniku" zamiennika skanera (ustawienie ScannerFolder): trzy faktury sprzedaży Piekarni, gdy katalogu jeszcze nie ma.</summary>
        private static void SkanyDoSkanera(string folder)
        {
            if (Directory.Exists(folder))
                return;
            Directory.CreateDirectory(folder);
            var faktury = new[]
            {
                new { Nr = "FS/112/03/2025", Nabywca = "Sklep Spożywczy Ziarenko s.c.", Nip = "5213017228", Towar = "Pieczywo - dostawy 1-15.03.2025", Netto = 1250.00m, Stawka = 5 },
                new { Nr = "FS/113/03/2025", Nabywca = "Kawiarnia Pod Lipą", Nip = "6340197643", Towar = "Ciasta i drożdżówki", Netto = 480.00m, Stawka = 8 },
                new { Nr = "FS/114/03/2025", Nabywca = "Hotel Zamkowy Sp. z o.o.", Nip = "9570957722", Towar = "Catering: tort okolicznościowy", Netto = 812.40m, Stawka = 23 }
            };
            for (var i = 0; i < faktury.Length; i++)
            {
                var f = faktury[i];
                var vat = Math.Round(f.Netto * f.Stawka / 100m, 2);
                using (var page = new Bitmap(620, 877))
                using (var g = Graphics.FromImage(page))
                using (var font = new Font(FontFamily.GenericSansSerif, 11f))
                using (var bold = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold))
                {
                    page.SetResolution(75f, 75f);
                    g.Clear(Color.White);
                    g.DrawString("FAKTURA VAT nr " + f.Nr, bold, Brushes.Black, 40, 40);
                    var lines = new[]
                    {
                        "Data wystawienia: 2025-03-" + (10 + i * 5),
                        "Sprzedawca: Piekarnia Kłos Sp. z o.o., NIP 5260250274",
                        "Nabywca: " + f.Nabywca + ", NIP " + f.Nip,
                        "",
                        "Towar/usługa: " + f.Towar,
                        string.Format("Netto: {0:0.00} zł   VAT {1}%: {2:0.00} zł   Brutto: {3:0.00} zł", f.Netto, f.Stawka, vat, f.Netto + vat)
                    };
                    for (var l = 0; l < lines.Length; l++)
                        g.DrawString(lines[l], font, Brushes.Black, 40, 100 + l * 28);
                    page.Save(Path.Combine(folder, string.Format("strona_{0}.png", i + 1)), ImageFormat.Png);
                }
            }
        }
    }
}
