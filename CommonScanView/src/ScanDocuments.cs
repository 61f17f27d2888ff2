/*
 * Keeps a client's database list of scanned invoice files in step with the client's scan folder,
 * and records the outcome of work on one document. Load first registers any unseen image or PDF
 * files from the purchase temp folder as New records, in one transaction. It then returns the
 * client's records added within a date range, each wrapped as a ScanDataClass. Commit advances the
 * record's status and adds the time worked. For a booked document, it moves the file from the
 * purchase temp folder into the done folder of its register type before saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Enums;
using Meltalix.Business.Wrappers;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using NHibernate;

namespace Common.Scan.View
{
    /// <summary>Zeskanowane dokumenty klienta: pliki z katalogu skanów w bazie programu i zapis wyniku pracy nad dokumentem.</summary>
    public static class ScanDocuments
    {
        /// <summary>
        /// Matched against the lower-cased extension, so ".PDF" and ".pdf" both qualify.
        /// </summary>
        private static readonly string[] extensions = { ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".bmp", ".pdf" };

        /// <summary>
        /// Dopisuje do bazy nowe pliki z katalogu skanów klienta (rodzaj z nazwy: Sprzedaz_... - sprzedaż, inne - zakup)
        /// i zwraca dokumenty klienta dodane w zakresie dat; niezatwierdzone - bez wprowadzonych do programu Fk.
        /// </summary>
        public static List<ScanDataClass> Load(ISession session, Kontrahenci kontrahent, DateTime dataOd, DateTime dataDo, bool niezatwierdzone)
        {
            // With no client folder or no such directory, no files are registered and only the
            // query below runs.
            var tmpDir = string.IsNullOrEmpty(kontrahent.FolderPath) ? null : new ClientMainPathGenerator(kontrahent).ZakupPath.TmpDirFull;
            if (tmpDir != null && Directory.Exists(tmpDir))
            {
                // Paths are compared as exact, case-sensitive strings, so a file is added once per
                // client for as long as its full path stays unchanged.
                var known = new HashSet<string>(session.Query<DaneFaktury>().Where(d => d.Kontrahent == kontrahent).Select(d => d.Plik));
                using (var tx = session.BeginTransaction())
                {
                    // Sorted by path so new records are saved in file-name order.
                    foreach (var file in Directory.GetFiles(tmpDir).Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f))
                    {
                        if (known.Contains(file))
                            continue;
                        session.Save(new DaneFaktury
                        {
                            Kontrahent = kontrahent,
                            Plik = file,
                            DataDodania = File.GetLastWriteTime(file),
                            TypeDoc = Path.GetFileName(file).StartsWith("Sprzedaz", StringComparison.OrdinalIgnoreCase) ? TypRejestruView.Sprzedaz : TypRejestruView.Zakup,
                            Status = DaneFakturyStatus.New,
                            PrzetworzonoPlik = false
                        });
                    }
                    tx.Commit();
                }
            }

            var od = dataOd.Date;
            // The upper bound is exclusive midnight after dataDo, so a range from the 1st to the
            // 3rd covers every time on the 3rd.
            var doDnia = dataDo.Date.AddDays(1);
            var query = session.Query<DaneFaktury>().Where(d => d.Kontrahent == kontrahent && d.DataDodania >= od && d.DataDodania < doDnia);
            // Drops records already imported, whether or not they were edited afterwards.
            if (niezatwierdzone)
                query = query.Where(d => d.Status != DaneFakturyStatus.Imported && d.Status != DaneFakturyStatus.ImportedEdited);
            // The first ToList runs the query in the database; wrapping into ScanDataClass happens
            // in memory.
            return query.OrderBy(d => d.DataDodania).ThenBy(d => d.Plik).ToList().Select(d => new ScanDataClass(d)).ToList();
        }

        /// <summary>
        /// Zapisuje wynik pracy nad dokumentem: stan (wprowadzony albo sprawdzony; "poprawiony", gdy już taki był), czas pracy
        /// i użytkownika; plik wprowadzonego dokumentu przenosi z katalogu skanów do katalogu przetworzonych jego rodzaju.
        /// </summary>
        public static void Commit(ISession session, CommitFvatItem item, TimeSpan czasPracy, string user)
        {
            var d = item.Dane.DaneFaktury;
            var byl = d.Status;
            // Booking turns New or Verified into Imported, and turns Imported into ImportedEdited.
            // Without booking, an imported record becomes ImportedEdited, New becomes Verified,
            // and any other state becomes VerifiedEdited.
            if (item.Zaksiegowano)
                d.Status = byl == DaneFakturyStatus.Imported || byl == DaneFakturyStatus.ImportedEdited ? DaneFakturyStatus.ImportedEdited : DaneFakturyStatus.Imported;
            else if (byl == DaneFakturyStatus.Imported || byl == DaneFakturyStatus.ImportedEdited)
                d.Status = DaneFakturyStatus.ImportedEdited;
            else
                d.Status = byl == DaneFakturyStatus.New ? DaneFakturyStatus.Verified : DaneFakturyStatus.VerifiedEdited;
            // Seconds accumulate across commits, rounded per commit: 90.6 s adds 91.
            d.CzasPracy += (int)Math.Round(czasPracy.TotalSeconds);
            d.User = user;

            if (item.Zaksiegowano && !string.IsNullOrEmpty(d.Kontrahent?.FolderPath) && File.Exists(d.Plik))
            {
                var paths = new ClientMainPathGenerator(d.Kontrahent);
                var doneDir = d.TypeDoc == TypRejestruView.Sprzedaz ? paths.SprzedazPath.DoneDirFull : paths.ZakupPath.DoneDirFull;
                // Only files still in the purchase temp folder are moved. Load scans only that
                // folder, so sales files sit there too, and TypeDoc picks their destination.
                if (string.Equals(Path.GetDirectoryName(d.Plik), paths.ZakupPath.TmpDirFull, StringComparison.OrdinalIgnoreCase))
                {
                    Directory.CreateDirectory(doneDir);
                    var target = Path.Combine(doneDir, Path.GetFileName(d.Plik));
                    File.Move(d.Plik, target);
                    d.Plik = target;
                }
                // Marked processed even when the file lay elsewhere and was not moved, which lets
                // LoadDocumentByID refresh the row.
                d.PrzetworzonoPlik = true;
            }

            using (var tx = session.BeginTransaction())
            {
                session.SaveOrUpdate(d);
                tx.Commit();
            }
        }
    }
}
