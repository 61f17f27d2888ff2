/*
 * Reads a KRS financial statement file and finds the contractor whose NIP it contains. LoadFile
 * tries to deserialize the file as JednostkaInna, then as JednostkaMala, and keeps the result and
 * its type in Jednostka and TypJednostkiKrs. It reads the NIP from the structure that matched and
 * loads the first Kontrahenci record with that NIP into Klient. GenerateDocuments saves the given
 * files as "KRS" contractor files and opens the first file's folder.
 */
using Meltalix.Business;
using Meltalix.Business.Logic;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja.KrsSchema.JI;
using Meltalix.Robotyzacja.KrsSchema.JM;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Meltalix.Robotyzacja.Controllers
{
    public class SprawozdaniaKrsController : ControllerCore
    {
        public object Jednostka { get; private set; }
        public TypJednostkiKrs TypJednostkiKrs { get; private set; }
        public Kontrahenci Klient { get; private set; }
        public SprawozdaniaKrsController(ContextApp session) : base(session)
        {

        }

        public void LoadFile(string file)
        {
            // The && stops at the first schema that deserializes, so JednostkaMala is tried only
            // when JednostkaInna fails.
            if (!IsJednostkaInna(file)
                && !IsJednostkaMala(file))
            {
                throw new Exception("Błąd ładowania pliku sprawozdania");
            }

            string nip = string.Empty;
            if (TypJednostkiKrs == TypJednostkiKrs.Inna)
            {
                nip = GetNipJednostkaInna();
            }
            else if (TypJednostkiKrs == TypJednostkiKrs.Mala)
            {
                nip = GetNipJednostkaMala();
            }
            else
            {
                throw new Exception("Błąd pobierania NIPu");
            }
            // If several contractors share the NIP, FirstOrDefault takes one of them; if none
            // does, the exception below is thrown.
            Klient = Session.Query<Kontrahenci>().Where(x => x.NIP == nip).FirstOrDefault();
            if (Klient == null)
            {
                throw new Exception("Brak klienta z numerem NIP " + nip);
            }
        }

        /// <summary>
        /// Any exception during deserialization is caught and turned into false, so the caller can
        /// try the next schema.
        /// </summary>
        private bool IsJednostkaInna(string file)
        {
            try
            {
                Jednostka = Common.Functions.Serialization.DeserializeFile<JednostkaInna>(file);
                TypJednostkiKrs = TypJednostkiKrs.Inna;
            }
            catch
            {
                return false;
            }
            return true;
        }

        private bool IsJednostkaMala(string file)
        {
            try
            {
                Jednostka = Common.Functions.Serialization.DeserializeFile<JednostkaMala>(file);
                TypJednostkiKrs = TypJednostkiKrs.Mala;
            }
            catch
            {
                return false;
            }
            return true;
        }

        private string GetNipJednostkaMala()
        {
            var jm = (JednostkaMala)Jednostka;
            // The exact runtime type of Item decides which field holds the NIP: P_1C for the
            // small-entity introduction, P_1D for the other variant. Any other Item type throws.
            if (jm.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))
            {
                var wm = jm.Item as JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala;
                return wm.P_1.P_1C;
            }
            if (jm.Item.GetType() == typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))
            {
                var wm = jm.Item as JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna;
                return wm.P_1.P_1D;
            }
            throw new Exception("Błąd pobierania danych klienta");
        }

        private string GetNipJednostkaInna()
        {
            return ((JednostkaInna)Jednostka).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D;
        }

        public void GenerateDocuments(List<string> files, Kontrahenci knt)
        {
            // files[0] is read before anything is saved, so an empty list throws before any file
            // is stored. Only the first file's directory is opened afterwards.
            var fileInfo = new FileInfo(files[0]);
            files.ForEach(x => Savers.AddPlikKontrahenta(Context.DbSession, Context.LoginUser, x, Path.GetFileNameWithoutExtension(x), knt, Common.Enums.RodzajPlikuKnt.OgolnyDokument, "KRS", string.Empty, string.Empty));
            Process.Start(fileInfo.DirectoryName);
        }
    }
}
