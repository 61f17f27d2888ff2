// Zamiennik (stand-in) danych biura: zakłada bazę programu z jego ustawień i, gdy jest pusta,
// wpisuje kilku użytkowników i klientów do prób. Uruchamiany przez stubs/start.sh przed programem.
using System;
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
                session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", OptimaLogin = "Piekarnia", Kraj = "Polska", LoginEZLA = "piekarnia.klos", HasloELZA = "Ezla-Piekarnia1".Encrypt(), HasloZipELZA = "zip-piekarnia".Encrypt() });
                session.Save(new Kontrahenci { Nazwa = "Auto-Serwis Jan Nowak", NIP = "7740001454", OptimaLogin = "AutoSerwis", Kraj = "Polska", LoginEZLA = "autoserwis.nowak", HasloELZA = "Ezla-AutoSerwis1".Encrypt(), HasloZipELZA = "zip-autoserwis".Encrypt(), ZapiszDoDokumentow = true });
                session.Save(new Kontrahenci { Nazwa = "Biuro Podróży Horyzont s.c.", NIP = "9542751368", OptimaLogin = "Biuro", Kraj = "Polska", LoginEZLA = "horyzont.biuro", HasloELZA = "Ezla-Horyzont1".Encrypt(), HasloZipELZA = "zip-horyzont".Encrypt() });
                session.Save(new Kontrahenci { Nazwa = "Zakład Stolarski Dąb", NIP = "6462933516", OptimaLogin = "Zakład", Kraj = "Polska" });
                session.Save(new Kontrahenci { Nazwa = "Młyn Zbożowy Wierzba S.A.", NIP = "5213018759", OptimaLogin = "Mlyn", Kraj = "Polska" });
                // Katalogi dokumentów klientów w katalogu dokumentów biura (ustawienie DocumentsPath).
                var dokumenty = config.Descendants("add").FirstOrDefault(x => (string)x.Attribute("key") == "DocumentsPath")?.Attribute("value")?.Value ?? "Dokumenty";
                foreach (var knt in session.Query<Kontrahenci>().ToList())
                {
                    knt.FolderDokumentow = Path.GetFullPath(Path.Combine(dokumenty, knt.OptimaLogin));
                    Directory.CreateDirectory(knt.FolderDokumentow);
                }
                // Statystyki biura: opiekunowie i opłaty klientów, sesje pracy (Statystyki), czynności dodatkowe, skany dokumentów
                // z ostatnich trzech miesięcy i koszty pracy biura (raport rentowności); dokumenty i kadry firm są w stubs/InsertNexo/firmy.xml.
                var users = session.Query<Users>().ToList().ToDictionary(u => u.Name);
                var biezacy = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // login Fk, rodzaj działalności i forma opodatkowania, opiekun, opłata miesięczna,
                // minuty księgowania / poprawiania / czynności w miesiącu, skany, w tym poprawione
                var stat = new[]
                {
                    ("Piekarnia", RodzajDzialalnosci.CIT, PodatekDochodowy.CIT, "anna", 800m, 240, 30, 60, 30, 5),
                    ("AutoSerwis", RodzajDzialalnosci.DG, PodatekDochodowy.Liniowy, "anna", 600m, 420, 90, 120, 25, 6),
                    ("Biuro", RodzajDzialalnosci.SC, PodatekDochodowy.Skala, "piotr", 1200m, 300, 20, 45, 10, 1),
                    ("Zakład", RodzajDzialalnosci.DG, PodatekDochodowy.Ryczalt, "piotr", 450m, 120, 10, 0, 5, 0),
                    ("Mlyn", RodzajDzialalnosci.CIT, PodatekDochodowy.CIT, "admin", 1500m, 200, 15, 30, 0, 0),
                };
                foreach (var (login, rodzaj, podatek, opiekun, oplata, ksiegowanie, poprawianie, czynnosci, skany, poprawione) in stat)
                {
                    var knt = session.Query<Kontrahenci>().Single(k => k.OptimaLogin == login);
                    // Spółka cywilna: forma opodatkowania jest u wspólnika.
                    var parametry = new PodatnikParametry { Kontrahent = knt, StatusHistoryczny = 1, StatusPodatnika = rodzaj, PodatekZasada = rodzaj == RodzajDzialalnosci.SC ? (PodatekDochodowy?)null : podatek };
                    if (rodzaj == RodzajDzialalnosci.SC)
                        parametry.PodatnikWspolnicy.Add(new PodatnikWspolnicy { PodatnikParametry = parametry, PodatekDochodowyZasada = podatek });
                    knt.PodatnikParametry.Add(parametry);
                    knt.TypPodmiotu = TypPodmiotuDB.Klient;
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
                        for (int i = 0; i < skany; i++)
                            session.Save(new DaneFaktury { Kontrahent = knt, DataDodania = dzien.AddDays(i % 20), TypeDoc = i % 3 == 0 ? TypRejestruView.Sprzedaz : TypRejestruView.Zakup, Status = i < poprawione ? DaneFakturyStatus.VerifiedEdited : DaneFakturyStatus.Verified });
                    }
                }
                // Auto-Serwis przejęła Anna w poprzednim miesiącu (wcześniej Piotr).
                var autoSerwis = session.Query<Kontrahenci>().Single(k => k.OptimaLogin == "AutoSerwis");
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
                // Baza główna do wystawiania faktur (Faktobot): firma biura w programie Fk.
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.ScCashFdMain.ToString(), Wartosc = "BiuroRachunkowe" });
                tx.Commit();
                Console.WriteLine("Założono bazę demonstracyjną.");
            }
            return 0;
        }
    }
}
