/*
 * Gathers company data for one NIP from the GUS registry and related-entity data from CRBR, then
 * produces the selected KRS documents in the client's folder. Init must run first. It stores the
 * resolution date and the context, and it fills the shared fields podmiotDane, pkd and wspolnicy,
 * which GenerateDocuments later passes to every document. When a lookup fails, the error is logged
 * and the user chooses whether to go on; answering No raises an exception that ends Init.
 * GenerateDocuments initialises all chosen documents, then generates them in the same order, and
 * exposes their output paths through KrsFiles.
 */
using BIRService;
using BIRService.Models;
using Common.UI;
using Meltalix.Business.CRBR_v4;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Robotyzacja.Krs
{
    public class KrsDokumentManager
    {
        /// <summary>
        /// Filled by PobierzZGus. It stays unset if the GUS call throws before assignment and the
        /// user chooses to continue.
        /// </summary>
        private DanePodmiotu podmiotDane;
        /// <summary>
        /// Stays null when GUS returns no PKD data or the lookup fails, and documents then receive
        /// null.
        /// </summary>
        private List<PkdItem> pkd;
        /// <summary>
        /// Set in PobierzZCRBR. After a CRBR failure the user accepted, it becomes an empty list
        /// rather than null.
        /// </summary>
        private List<SpolkaIBeneficjenciApiZapytaniaTyp> wspolnicy;
        private DateTime dataUchwal;

        /// <summary>
        /// Starts empty and is replaced only after every document has generated. It holds the
        /// DestFile values in the order the documents were added.
        /// </summary>
        public List<string> KrsFiles { get; private set; } = new List<string>();

        private Meltalix.Business.ContextApp context;

        public virtual void Init(DateTime dataUchwal, string nip, Meltalix.Business.ContextApp context)
        {
            this.dataUchwal = dataUchwal;
            // context is stored before the lookups because their error handlers log through it.
            this.context = context;
            BIRSearchService gus = new BIRSearchService(Meltalix.Business.ContextApp.GusApiKey, true);
            CRBRApi api = new CRBRApi();
            // GUS runs before CRBR. If the user declines after a GUS error, the exception skips
            // the CRBR lookup entirely.
            PobierzZGus(gus, nip);
            PobierzZCRBR(api, nip);
        }

        private void PobierzZGus(BIRSearchService gus, string nip)
        {
            try
            {
                podmiotDane = gus.GetCompanyDataByNipId(nip);

                // The PKD query is keyed by the REGON returned by the first call, so it depends on
                // that call succeeding.
                PkdPodmiotu pkdTmp = gus.GetPkdPodmiotu(podmiotDane.Regon);
                if (pkdTmp != null)
                {
                    pkd = pkdTmp.PKD.ToList();
                }

            }
            catch (Exception ex)
            {
                context.AddLogEx("Błąd KrsDokumentManager.PobierzZGus", ex);
                // On Yes the exception is swallowed and any field already assigned keeps its
                // value. On No a new exception stops the whole Init.
                if (CommonDialogs.MessageBoxYesNo("Błąd pobierania danych podmiotu z GUS. Czy mimo to wygenerować dokumenty?") == DialogResult.No)
                    throw new Exception("Operacja przerwana przez użytkownika");
            }
        }

        private void PobierzZCRBR(CRBRApi api, string nip)
        {
            try
            {
                wspolnicy = api.GetPodmiotyPowiazaneByNip(nip).ToList();

            }
            catch (Exception ex)
            {
                context.AddLogEx("Błąd KrsDokumentManager.PobierzZCRBR", ex);
                if (CommonDialogs.MessageBoxYesNo("Błąd komunikacji z serwerem CRBR. Czy mimo to wygenerować dokumenty?") == DialogResult.No)
                    throw new Exception("Operacja przerwana przez użytkownika");
                else
                    wspolnicy = new List<SpolkaIBeneficjenciApiZapytaniaTyp>();
            }
        }

        public void GenerateDocuments(Kontrahenci knt,
            object jednostka,
            TypJednostkiKrs typ,
            bool sprawozdanieZarzaduDzialSpolki = false,
            bool uchwalaZatwierdzenie = false,
            bool uchwalaPodzialZysku = false,
            bool przychodyKosztyWf = false,
            bool inneObjasnienia = false,
            bool aktywaPasywaBilansu = false)
        {
            // Checked before any document is created, so nothing is generated when the client
            // folder is missing or unreachable.
            if (!Directory.Exists(knt.FolderDokumentow))
            {
                throw new Exception("Brak katalogu, lub brak dostępu do katalogu klienta " + knt.FolderDokumentow);
            }
            // Each flag adds one document. The order here sets both the generation order and the
            // order of KrsFiles.
            List<IKrsDokument> dokumenty = new List<IKrsDokument>();
            if (sprawozdanieZarzaduDzialSpolki) dokumenty.Add(new SprawozdanieZDzialalnosciDokument());
            if (uchwalaZatwierdzenie) dokumenty.Add(new UchwalaZatwierdzenieDokument());
            if (uchwalaPodzialZysku) dokumenty.Add(new UchwalaPodzialZyskuDokument());
            if (przychodyKosztyWf) dokumenty.Add(new PrzychodyKosztyWfDokument());
            if (inneObjasnienia) dokumenty.Add(new InneObjasnieniaDokument());
            if (aktywaPasywaBilansu) dokumenty.Add(new AktywaPasywaBilansuDokument());
            
            if (dokumenty.Count == 0)
            {
                throw new Exception("Nie wybrano żadnego dokumentu");
            }
            // All documents are initialised before any is generated. DataUchwal is set on each one
            // after its Init.
            dokumenty.ForEach(x => { x.Init(jednostka, typ, knt.FolderDokumentow, podmiotDane, pkd, wspolnicy); x.DataUchwal = dataUchwal; });
            dokumenty.ForEach(x => { x.Generate(); } );
            // Reached only if every Generate succeeded; an exception leaves the previous KrsFiles
            // unchanged.
            KrsFiles = dokumenty.Select(x => x.DestFile).ToList();
        }

    }
}
