// Zamiennik (stand-in) danych biura: zakłada bazę programu z jego ustawień i, gdy jest pusta,
// wpisuje kilku użytkowników i klientów do prób. Uruchamiany przez stubs/start.sh przed programem.
using System;
using System.Linq;
using System.Xml.Linq;
using Common.Enums;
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
                session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", OptimaLogin = "Piekarnia", Email = "biuro@piekarnia-klos.pl", Telefon = "600100200" });
                session.Save(new Kontrahenci { Nazwa = "Auto-Serwis Jan Nowak", NIP = "7740001454", OptimaLogin = "AutoSerwis", Email = "jan.nowak@autoserwis.pl", Telefon = "601200300" });
                session.Save(new Kontrahenci { Nazwa = "Biuro Podróży Horyzont s.c.", NIP = "9542751368", OptimaLogin = "Biuro", Email = "horyzont@podroze.pl", Telefon = "602300400" });
                session.Save(new Kontrahenci { Nazwa = "Zakład Stolarski Dąb", NIP = "6462933516", OptimaLogin = "Zakład", Email = "stolarz@dab.pl", Telefon = "603400500" });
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
                tx.Commit();
                Console.WriteLine("Założono bazę demonstracyjną.");
            }
            return 0;
        }
    }
}
