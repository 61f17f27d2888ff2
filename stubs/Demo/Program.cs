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
                session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", OptimaLogin = "Piekarnia", Kraj = "Polska", Email = "biuro@piekarnia-klos.pl", Telefon = "600100200", LoginEZLA = "piekarnia.klos", HasloELZA = "Ezla-Piekarnia1".Encrypt(), HasloZipELZA = "zip-piekarnia".Encrypt() });
                session.Save(new Kontrahenci { Nazwa = "Auto-Serwis Jan Nowak", NIP = "7740001454", OptimaLogin = "AutoSerwis", Kraj = "Polska", Email = "jan.nowak@autoserwis.pl", Telefon = "601200300", LoginEZLA = "autoserwis.nowak", HasloELZA = "Ezla-AutoSerwis1".Encrypt(), HasloZipELZA = "zip-autoserwis".Encrypt(), ZapiszDoDokumentow = true });
                session.Save(new Kontrahenci { Nazwa = "Biuro Podróży Horyzont s.c.", NIP = "9542751368", OptimaLogin = "Biuro", Kraj = "Polska", Email = "horyzont@podroze.pl", Telefon = "602300400", LoginEZLA = "horyzont.biuro", HasloELZA = "Ezla-Horyzont1".Encrypt(), HasloZipELZA = "zip-horyzont".Encrypt() });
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
