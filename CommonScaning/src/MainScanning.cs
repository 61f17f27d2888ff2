/*
 * Opens a scanner dialog for a customer record or for a given directory, and returns or reports
 * the scanned files. The instance methods use the kontrahent and context captured by the
 * constructor, while the static ScanToDir needs only a directory. Each entry point checks its
 * destination, picks a WIA or TWAIN dialog from the Tools.CheckLibrary result, sets
 * ScanOptions.DestDir and shows the dialog modally. Dispose checks the customer's temporary scan
 * directory for leftover files afterwards.
 */
using Common.Functions;
using Common.PDF;
using Common.Scaning.Dialogs;
using Common.UI;

using Meltalix.Business;
using Meltalix.Business.Wrappers;
using Meltalix.DB.Model;
using Meltalix.Lang;

using System;
using System.Collections.Generic;
using System.IO;

namespace Common.Scaning
{

    public class MainScanning: IDisposable
    {
        readonly Kontrahenci kontrahent;
        readonly ContextApp context;

        public MainScanning(Kontrahenci kontrahent, ContextApp context)
        {
            this.kontrahent = kontrahent;
            this.context = context;
        }

        /// <summary>
        /// Returns false without showing a scanner when the customer is null or its folder is
        /// missing, or when any step throws (after an error message). It returns true once the
        /// dialog closes. The destination is the temporary directory of the sale path when
        /// scan_sale is set, else of the purchase path.
        /// </summary>
        public bool Scan( bool scan_sale)
        {
            if (kontrahent == null)
            {
                CommonDialogs.MessageBoxError(MainLang.customer_no_database);
                return false;
            }


            if (!Directory.Exists(kontrahent.FolderPath))
            {
                CommonDialogs.MessageBoxError(string.Format(MainLang.no_directory, kontrahent.FolderPath));
                return false;
            }

            try
            {
                var paths = new ClientMainPathGenerator(kontrahent);

                ScanBaseDialog scan;
                // When the check returns true, an info message is shown and the WIA dialog is
                // used; otherwise the TWAIN dialog is used.
                if (Tools.CheckLibrary("twain_32.dll"))
                {
                    CommonDialogs.MessageBoxInfo(MainLang.error_twain);
                    scan = new WiaScanDialog(kontrahent);
                }
                else
                {
                    scan = new TwainScanDialog(kontrahent);
                }

                scan.ScanOptions.ScanSprzedaz = scan_sale;
                scan.ScanOptions.DestDir = scan_sale ? paths.SprzedazPath.TmpDirFull : paths.ZakupPath.TmpDirFull;
                scan.Context = context;
                scan.ShowDialog();

                return true;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                return false;
            }
        }

        /// <summary>
        /// result_file is left unchanged if the directory is missing, nothing was scanned, or an
        /// exception was caught. One scanned file is returned as is. Several files are merged into
        /// a new PDF in dest_dir, named by a fresh GUID plus today's date as dd_MM_yyyy.
        /// </summary>
        public static void ScanToDir(string dest_dir, ContextApp context, ref string result_file)
        {

            if (!Directory.Exists(dest_dir))
            {
                CommonDialogs.MessageBoxError(string.Format(MainLang.no_directory, dest_dir));
                return;
            }

            try
            {
                ScanBaseDialog scan;
                if (Tools.CheckLibrary("twain_32.dll"))
                {
                    CommonDialogs.MessageBoxInfo(MainLang.error_twain);
                    scan = new WiaScanDialog(dest_dir);
                }
                else
                {
                    scan = new TwainScanDialog(dest_dir);
                }

                scan.Context = context;
                scan.ScanOptions.DestDir = dest_dir;
                scan.Title = "Skanowanie do katalogu: " + dest_dir;

                scan.ShowDialog();

                if (scan.FilesList.Count == 1)
                {
                    result_file = scan.FilesList[0];
                }
                else if (scan.FilesList.Count > 1)
                {
                    result_file = Path.Combine(dest_dir, string.Format("{0}_{1:dd_MM_yyyy}.pdf", Guid.NewGuid(), DateTime.Today));
                    PdfMerger.Merge(scan.FilesList, result_file);
                    // The source files are deleted only after the merge returns, so a failed merge
                    // leaves them in place.
                    RemoveFiles(scan.FilesList);
                }
            }
            catch (Exception e) {CommonDialogs.MessageBoxError(e); }
        }


        /// <summary>
        /// Unlike Scan, this throws on a missing customer or folder instead of showing a message,
        /// and errors from the dialog propagate. Files go to the purchase path's done directory
        /// with the given suffix, and the dialog's ResultFiles are returned.
        /// </summary>
        public List<string> ScanToDir(ContextApp context, string surfix)
        {

            if (kontrahent==null)
            {
                throw new Exception(MainLang.customer_no_database);
            }
                

            if (!Directory.Exists(kontrahent.FolderPath))
            {
                throw new Exception(string.Format(MainLang.no_directory, kontrahent.FolderPath));
            }

            var dest_dir = new ClientMainPathGenerator(kontrahent);

            ScanBaseDialog scan;
            if (Tools.CheckLibrary("twain_32.dll"))
            {
                CommonDialogs.MessageBoxInfo(MainLang.error_twain);
                scan = new WiaScanDialog(kontrahent);
            }
            else
            {
                scan = new TwainScanDialog(kontrahent);
            }

            scan.Context = context;
            scan.ScanOptions.Surfix = surfix;
            scan.ScanOptions.DestDir = dest_dir.ZakupPath.DoneDirFull;
            scan.ShowDialog();
            return scan.ResultFiles;
        }


        /// <summary>
        /// An exception stops deletion at that file, leaves the rest in place and is swallowed.
        /// </summary>
        private static void RemoveFiles(List<string> files)
        {
            try
            {
                files.ForEach(z => File.Delete(z));
            }
            catch { }
        }

        public void Dispose()
        {
            if (kontrahent == null || string.IsNullOrEmpty(kontrahent.FolderPath))
            {
                return;
            }

            var tmpDir = Path.Combine(kontrahent.FolderPath, ClientMainPathGenerator.TmpDirName);
            // Leftover files in the temporary directory only trigger a notice; they are not
            // deleted.
            if (Directory.Exists(tmpDir) && Directory.GetFiles(tmpDir).Length > 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.error_file_scan);
            }
        }
    }
}
