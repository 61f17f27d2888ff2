/*
 * Downloads electronic sick-leave documents for each client in the list and either saves them as
 * CSV files or adds them as absences in the FK program, reporting progress events along the way.
 * DownloadItems logs into EZlaApi and records every document in the ZusZwolnienie table, skipping
 * ones already stored under the same number, client and PESEL. The FK path then switches to the
 * client's company, matches documents to employees by PESEL, adds the absences and marks the
 * stored records DodanoDoFK. A failure for one client is reported and logged, and the loop goes on
 * to the next client.
 */
using Common.Core.Helpers;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using EZwolnienia;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja.Items;
using Meltalix.Robotyzacja.Options;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Meltalix.Robotyzacja.Wrappers
{
    public class EZwolnieniaWrapper : ProgressDialogWrapperCore
    {
        private readonly ContextApp contextApp;
        /// <summary>
        /// Each item supplies the client to process; its Status text is overwritten after a
        /// successful run for that client.
        /// </summary>
        private readonly List<EZlaItem> items;

        public EZwolnieniaWrapper(ContextApp contextApp, List<EZlaItem> items)
        {
            this.contextApp = contextApp;
            this.items = items;
        }

        /// <summary>
        /// obj must be a PobierzEZwolnieniaCsvOptions (or the FK subclass), otherwise the cast
        /// throws before any progress event. Progress Value is the item index, out of MaxValue
        /// items.Count.
        /// </summary>
        public void DownloadToFile(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            var opt = (PobierzEZwolnieniaCsvOptions)obj;
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.Init) { MaxValue = items.Count });
            for (int i = 0; i < items.Count; i++)
            {
                Kontrahenci knt = items[i].Klient;
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress) { Value = i, Label = $"Pobieram zwolnienia klienta: {knt.OptimaLogin}" });
                try
                {
                    var list = DownloadItems(progress, knt, opt.DataOd);
                    string dstDir = string.Empty;
                    // When the client saves to its own documents folder, that folder must already
                    // exist; otherwise this client fails and opt.DestDir is not used as a
                    // fallback.
                    if (knt.ZapiszDoDokumentow)
                    {
                        if (!Directory.Exists(knt.FolderDokumentow))
                        {
                            throw new Exception($"Brak katalogu dokumentów {knt.FolderDokumentow}");
                        }

                        dstDir = knt.FolderDokumentow;
                    }
                    else { dstDir = opt.DestDir; }
                    // An empty download writes no file, but Status still becomes "Pobrano (0)".
                    if (list.Count > 0)
                    {
                        // The file name combines the client NIP with DataOd formatted as
                        // yyyy_MM_dd.
                        string csvFile = Path.Combine(dstDir, $"zwolnienia_{knt.NIP}_{opt.DataOd:yyyy_MM_dd}.csv");
                        list.ItemToCsvFile(csvFile);
                        AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress)
                        { Value = i, Label = $"Zwolnienia: {knt.OptimaLogin} zapisano do pliku {csvFile}" });
                    }
                    else
                    {
                        AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress)
                        { Value = i, Label = $"Brak zwolnień dla klienta: {knt.OptimaLogin}" });
                    }

                    items[i].Status = $"Pobrano ({list.Count})";
                }
                catch (Exception ex)
                {
                    AddEvent(progress, new ProgressItem(ProgressDialogFlag.Error) { Value = i, Label = $"Błąd {ex.Message}" });
                    contextApp.AddLogEx("Błąd DownloadToFile", ex);
                }
            }

            AddEvent(progress, new ProgressItem(ProgressDialogFlag.End) { Label = "Koniec działania" });
        }

        /// <summary>
        /// obj must be the FK options type so that Program is available. All per-client errors are
        /// caught inside AddOneItemToFK, so the End event is always sent.
        /// </summary>
        public void DownloadToFK(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            var opt = (PobierzEZwolnienia2FKOptions)obj;
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.Init) { MaxValue = items.Count });
            for (int i = 0; i < items.Count; i++)
            {
                AddOneItemToFK(progress, items[i], opt, i);
            }

            AddEvent(progress, new ProgressItem(ProgressDialogFlag.End) { Label = "Koniec działania" });
        }

        private void AddOneItemToFK(IProgress<ProgressItem> progress, EZlaItem item, PobierzEZwolnienia2FKOptions opt, int i)
        {
            Kontrahenci knt = item.Klient;
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress) { Value = i, Label = $"Pobieram zwolnienia klienta: {knt.OptimaLogin}" });
            try
            {
                // The FK program must be switched to the client's company before any download; if
                // that fails, this client is skipped with the program's error message.
                if (!opt.Program.ZmienFirme(knt.OptimaLogin, true))
                {
                    throw new Exception($"Błąd logowania do firmy {knt.OptimaLogin}: {opt.Program.Error.Message}");
                }

                var list = DownloadItems(progress, knt, opt.DataOd);

                // Returning here leaves Status unchanged. Any documents already downloaded have
                // nevertheless been stored in the database by DownloadItems.
                if (list.Count == 0)
                {
                    AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress) { Value = i, Label = $"Brak zwolnień dla klienta: {knt.OptimaLogin}" });
                    return;
                }

                // A null result means the payroll module has no support for this program, and the
                // client fails before any absence is added.
                var fk = Common.FK.Core.KadryInitializer.Init(opt.Program);
                if (fk == null)
                {
                    throw new Exception($"Brak obsługi kadr dla programu {ContextApp.PROGRAM_TYP.DescriptionAttr<ProgramFKTyp>()}");
                }

                AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress) { Value = i, Label = $"Do dodania: {list.Count} zwolnień" });

                // Employees are loaded once per client and then searched for every document.
                List<PracownikItem> prac = fk.GetPracownicy(true);

                // Each document is handled in its own try block, so one failed absence does not
                // stop the rest. The Status count is list.Count regardless of how many succeeded.
                foreach (var d in list)
                {
                    CreateNieobecnoscFK(progress, fk, prac, d, knt);
                }

                items[i].Status = $"Dodano do FK ({list.Count})";
            }
            catch (Exception ex)
            {
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.Error) { Value = i, Label = $"Błąd {ex.Message}" });
                contextApp.AddLogEx("Błąd DownloadToFile", ex);
            }
        }

        /// <summary>
        /// Finds the first employee whose PESEL equals the insured person's identifier; with no
        /// match it reports an error and skips the document. The absence type comes from
        /// GetZwolnienieTypInt: with a relationship code it is 3, or 24 for an owner; without one
        /// it is 2, or 28 for an owner.
        /// </summary>
        private void CreateNieobecnoscFK(IProgress<ProgressItem> progress, IKadryFk kadryFk, List<PracownikItem> prac, DokumentyEzla d, Kontrahenci k)
        {
            try
            {
                var p = prac.FirstOrDefault(x => x.PESEL == d.DaneUbezpieczonego.Identyfikator.Wartosc);
                if (p == null)
                {
                    AddEvent(progress, new ProgressItem(ProgressDialogFlag.Error)
                    {
                        Label = $"Brak pracownika: {d.DaneUbezpieczonego.Imie} {d.DaneUbezpieczonego.Nazwisko}, PESEL: {d.DaneUbezpieczonego.Identyfikator.Wartosc}"
                    });
                    return;
                }
                var newItem = new NieobecnoscItem
                {
                    Do = d.DaneDokumentu.OkresZwolnienia.DataDo,
                    Od = d.DaneDokumentu.OkresZwolnienia.DataOd,
                    Pracownik = p,
                    ZwolnienieSeria = d.DaneDokumentu.Seria,
                    ZwolnienieNumer = d.DaneDokumentu.Numer.ToString(),
                    Typ = d.GetZwolnienieTypInt(p.TypPracownika == TypPracownika.Właściciel),
                };
                kadryFk.AddNieobecnosc(newItem);
                // The status is updated only after AddNieobecnosc returns, so an exception there
                // leaves the stored record as Pobrano.
                UpdateZwolnienieStatus(d, k);

                AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress) { Label = $"Dodano zwolnienie dla pracownika {p.ImieNazwisko}" });
            }
            catch (Exception ex)
            {
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.Error) { Label = $"Błąd {ex.Message}" });
            }
        }

        /// <summary>
        /// Both checks throw, and the caller's per-client handler reports the error. Only the login
        /// and password are checked for being empty before the call.
        /// </summary>
        private List<DokumentyEzla> DownloadItems(IProgress<ProgressItem> progress, Kontrahenci knt, DateTime dataOd)
        {
            if (!Tools.NetworkAvailable())
            {
                throw new Exception("Brak połączenia z internetem. Nie można pobrać faktur z panelu online klienta.");
            }

            if (string.IsNullOrEmpty(knt.LoginEZLA) || string.IsNullOrEmpty(knt.HasloELZA))
            {
                throw new Exception($"Brak danych logowania E-Zla {knt.Nazwa}");
            }

            AddEvent(progress, new ProgressItem(ProgressDialogFlag.Progress) { Value = 0, Label = "Zaczynam działanie" });

            // Files are downloaded into the system temp folder and removed once the API finishes.
            var api = new EZlaApi
            {
                DeleteAfterFinish = true,
                FilesDir = Path.GetTempPath(),
            };

            api.Pobierz(knt.LoginEZLA, knt.HasloELZA.Decrypt(), knt.NIP, dataOd, knt.HasloZipELZA.Decrypt());
            // Every downloaded document is recorded in the database before the list is returned,
            // so the CSV path stores them too.
            api.Items.ForEach(x => AddZwolnienieToDb(x, knt));

            return api.Items;
        }

        /// <summary>
        /// The duplicate key is the document number, the client ID and the employee PESEL; Seria is
        /// not part of it. For an existing record nothing is changed, including its status. Pobral
        /// is "auto" when no user is logged in.
        /// </summary>
        public void AddZwolnienieToDb(DokumentyEzla d, Kontrahenci k)
        {
            var exists = contextApp.DbSession.Query<ZusZwolnienie>().Any(x => x.NumerZwolnienia == d.DaneDokumentu.Numer.ToString()
            && x.Klient.ID == k.ID
            && x.PeselPrac == d.DaneUbezpieczonego.Identyfikator.Wartosc);

            if (exists)
            {
                return;
            }

            using (var tran = contextApp.DbSession.BeginTransaction())
            {
                ZusZwolnienie newItem = new ZusZwolnienie
                {
                    DataDo = d.DaneDokumentu.OkresZwolnienia.DataDo,
                    DataOd = d.DaneDokumentu.OkresZwolnienia.DataOd,
                    DataPobrania = DateTime.Now,
                    Klient = k,
                    Seria = d.DaneDokumentu.Seria,
                    NumerZwolnienia = d.DaneDokumentu.Numer.ToString(),
                    PeselPrac = d.DaneUbezpieczonego.Identyfikator.Wartosc,
                    Pobral = contextApp.LoginUser != null ? contextApp.LoginUser.Name : "auto",
                    Status = ZusZwolnieniaStatus.Pobrano
                };
                contextApp.DbSession.Save(newItem);
                tran.Commit();
            }
        }

        /// <summary>
        /// Looks the record up by the same key as AddZwolnienieToDb. If no record exists, nothing
        /// is written; otherwise its status is set to DodanoDoFK in its own transaction.
        /// </summary>
        public void UpdateZwolnienieStatus(DokumentyEzla d, Kontrahenci k)
        {
            var exists = contextApp.DbSession.Query<ZusZwolnienie>().FirstOrDefault(x => x.NumerZwolnienia == d.DaneDokumentu.Numer.ToString()
            && x.Klient.ID == k.ID
            && x.PeselPrac == d.DaneUbezpieczonego.Identyfikator.Wartosc);

            if (exists == null)
            {
                return;
            }

            using (var tran = contextApp.DbSession.BeginTransaction())
            {
                exists.Status = ZusZwolnieniaStatus.DodanoDoFK;
                contextApp.DbSession.Update(exists);
                tran.Commit();
            }
        }
    }
}
