// Zamiennik (stand-in) danych biura: zakłada bazę programu z jego ustawień i, gdy jest pusta,
// wpisuje kilku użytkowników i klientów do prób. Uruchamiany przez stubs/start.sh przed programem.
using System;
using System.IO;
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
                session.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos Sp. z o.o.", NIP = "5260250274", OptimaLogin = "Piekarnia" });
                session.Save(new Kontrahenci { Nazwa = "Auto-Serwis Jan Nowak", NIP = "7740001454", OptimaLogin = "AutoSerwis" });
                session.Save(new Kontrahenci { Nazwa = "Biuro Podróży Horyzont s.c.", NIP = "9542751368", OptimaLogin = "Biuro" });
                session.Save(new Kontrahenci { Nazwa = "Zakład Stolarski Dąb", NIP = "6462933516", OptimaLogin = "Zakład" });
                session.Save(new Kontrahenci { Nazwa = "Młyn Zbożowy Wierzba S.A.", NIP = "5213018759", OptimaLogin = "Mlyn" });
                // Katalogi dokumentów klientów w katalogu dokumentów biura (ustawienie DocumentsPath).
                var dokumenty = config.Descendants("add").FirstOrDefault(x => (string)x.Attribute("key") == "DocumentsPath")?.Attribute("value")?.Value ?? "Dokumenty";
                foreach (var knt in session.Query<Kontrahenci>().ToList())
                {
                    knt.FolderDokumentow = Path.GetFullPath(Path.Combine(dokumenty, knt.OptimaLogin));
                    Directory.CreateDirectory(knt.FolderDokumentow);
                }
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
