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
                var folderAutoSerwis = Path.GetFullPath(Path.Combine("Dokumenty", "Auto-Serwis"));
                Directory.CreateDirectory(folderAutoSerwis);
                session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", OptimaLogin = "Piekarnia", LoginEZLA = "piekarnia.klos", HasloELZA = "Ezla-Piekarnia1".Encrypt(), HasloZipELZA = "zip-piekarnia".Encrypt() });
                session.Save(new Kontrahenci { Nazwa = "Auto-Serwis Jan Nowak", NIP = "7740001454", OptimaLogin = "AutoSerwis", LoginEZLA = "autoserwis.nowak", HasloELZA = "Ezla-AutoSerwis1".Encrypt(), HasloZipELZA = "zip-autoserwis".Encrypt(), ZapiszDoDokumentow = true, FolderDokumentow = folderAutoSerwis });
                session.Save(new Kontrahenci { Nazwa = "Biuro Podróży Horyzont s.c.", NIP = "9542751368", OptimaLogin = "Biuro", LoginEZLA = "horyzont.biuro", HasloELZA = "Ezla-Horyzont1".Encrypt(), HasloZipELZA = "zip-horyzont".Encrypt() });
                session.Save(new Kontrahenci { Nazwa = "Zakład Stolarski Dąb", NIP = "6462933516", OptimaLogin = "Zakład" });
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
                // Serwer SQL firm nexo (zamiennik SDK trzyma firmy w pamięci; lista firm z serwera się nie odczyta, nazwę firmy się wpisuje).
                var nexo = new SqlConnectionVars(DbType.Eva) { Server = "localhost", User = "sa", Password = "demo" };
                session.Save(new Konfiguracja { Pole = KonfiguracjaField.InsertNexo.ToString(), Wartosc = nexo.GetConnJson() });
                tx.Commit();
                Console.WriteLine("Założono bazę demonstracyjną.");
            }
            return 0;
        }
    }
}
