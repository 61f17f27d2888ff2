/*
 * Picks a source file for a correspondence entry and copies it into a folder for each addressee
 * under the configured documents path. The file comes either from a file dialog (ChooseFile) or
 * from a scan into the temp folder (Skan). Both set FileName and Type. SaveFile is then called
 * with a path and an AdresatItem. On success it stores the copy's path in SaveFileName. On failure
 * it stores the exception message in Error. CheckDocFolder throws instead of returning false, so a
 * missing documents folder ends ChooseFile and Skan with an exception passed to their caller.
 */
using Common.Scaning;
using Meltalix.Business;
using Meltalix.DB;
using System;
using System.IO;

namespace Meltalix.Kancelaria.Helpers
{
    public class KorespExt
    {
        public string FileName { get; private set; } = string.Empty;
        /// <summary>
        /// Holds "choose" or "skan" once a source was picked. While it is empty, SaveFile copies
        /// nothing.
        /// </summary>
        public string Type { get; private set; } = string.Empty;
        public string Error { get; private set; } = string.Empty;
        public string SaveFileName { get; private set; } = string.Empty;

        private readonly ContextApp context;

        public KorespExt(ContextApp context)
        {
            this.context = context;
        }

        private bool CheckDocFolder()
        {
            if (!Directory.Exists(KonfiguracjaTableHelper.DocumentsPath))
            {
                throw new Exception("Brak wprowadzonego katalogu dokumentów.\nPrzejdź do konfiguracji programu i ustaw katalog.");
            }

            return true;
        }

        private string GetDestDir(Items.AdresatItem adresat)
        {
            // The result has the form DocumentsPath\Kancelaria\12_<KontaktTyp description>. The
            // type part keeps a Kontakt and a Kontrahenci that share ID 12 in separate folders.
            return Path.Combine(KonfiguracjaTableHelper.DocumentsPath, "Kancelaria", $"{adresat.KontaktId}_{Common.Functions.Tools.DescriptionAttr(adresat.KontaktTyp)}");
        }

        public void ChooseFile()
        {
            if (!CheckDocFolder())
            {
                return;
            }

            var openFile = new Common.IOHelper.OpenFileHelper();
            // FileName and Type change only when the dialog raises SaveFileOkEvent. Otherwise
            // their previous values stay.
            openFile.SaveFileOkEvent += OpenFile_SaveFileOkEvent;
            openFile.Open();
        }

        private void OpenFile_SaveFileOkEvent(Common.IOHelper.Events.SaveFileOkEvent e)
        {
            FileName = e.FileName;
            Type = "choose";
        }

        /// <summary>
        /// Returns true when there is nothing to copy (missing file or no Type), so true means "no
        /// failure" rather than "copied". SaveFileName keeps its old value in those cases.
        /// </summary>
        public bool SaveFile(string file, Items.AdresatItem adresat)
        {
            if (!File.Exists(file))
            {
                return true;
            }

            if (string.IsNullOrEmpty(Type))
            {
                return true;
            }

            try
            {
                var dest_dir = GetDestDir(adresat);
                Directory.CreateDirectory(dest_dir);

                var fi = new FileInfo(file);
                var new_file_name = Path.Combine(dest_dir, fi.Name);

                if (File.Exists(new_file_name))
                {
                    new_file_name = GenerateNewFileName(new_file_name);
                }

                // The copy does not overwrite. If the renamed target appeared in the meantime, or
                // GenerateNewFileName returned an empty string, File.Copy throws and the message
                // lands in Error.
                File.Copy(file, new_file_name);
                SaveFileName = new_file_name;
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Tries suffixes in order. If "pismo.pdf" exists, it checks "pismo (1).pdf", then "pismo
        /// (2).pdf", and so on, returning the first name not on disk.
        /// </summary>
        private string GenerateNewFileName(string file)
        {
            var fi = new FileInfo(file);
            var n_name = Path.GetFileNameWithoutExtension(fi.Name);
            for (int i = 1; i < int.MaxValue; i++)
            {
                var val = $"{n_name} ({i}){fi.Extension}";
                var spr = Path.Combine(fi.DirectoryName, val);
                if (!File.Exists(spr))
                {
                    return spr;
                }
            }

            return string.Empty;
        }

        public void Skan()
        {
            if (!CheckDocFolder())
            {
                return;
            }

            var tempPath = Path.GetTempPath();
            Directory.CreateDirectory(tempPath);
            string dest = string.Empty;
            // ScanToDir reports the written path through dest. Type becomes "skan" even if dest
            // stays empty, and SaveFile then returns true at its File.Exists check without
            // copying.
            MainScanning.ScanToDir(tempPath, context, ref dest);
            FileName = dest;
            Type = "skan";
        }
    }
}
