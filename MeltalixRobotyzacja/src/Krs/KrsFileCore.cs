/*
 * Base class for the KRS documents. It holds the inputs shared by every document, builds the
 * template and output file names, and writes the final .docx. A subclass passes its template name
 * to the constructor and receives its data through Init. Its Generate override then builds the
 * placeholder values and calls MakeFile, which sets DestFile.
 */
using BIRService.Models;
using Meltalix.Business.CRBR_v4;
using Meltalix.Robotyzacja.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Meltalix.Robotyzacja.Krs
{
    public class KrsFileCore : IKrsDokument
    {
        public DateTime DataUchwal { get; set; }

        protected object jednostka;
        protected TypJednostkiKrs typ;
        protected string outputFile = string.Empty;

        public string SourceFile { get; private set; } = string.Empty;
        public string DestDir { get; private set; } = string.Empty;
        public string DestFile { get; private set; } = string.Empty;

        protected DanePodmiotu podmiotDane;
        protected List<PkdItem> pkd;
        protected List<SpolkaIBeneficjenciApiZapytaniaTyp> wspolnicy;

        public virtual string Nazwa { get { return string.Empty; } }
        /// <summary>
        /// Returns a new empty dictionary on each access.
        /// </summary>
        public Dictionary<string, string> Vars { get { return new Dictionary<string, string>(); } }

        public KrsFileCore(string sourceFile)
        {
            // Templates are read from the KrsFiles folder next to the application, e.g.
            // BaseDirectory\KrsFiles\Sprawozdanie z dzialalnosci.docx.
            SourceFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KrsFiles", sourceFile);
        }

        public virtual void Init(object jednostka, TypJednostkiKrs typ, string destDir, DanePodmiotu podmiotDane, List<PkdItem> pkd, List<SpolkaIBeneficjenciApiZapytaniaTyp> wspolnicy)
        {
            this.jednostka = jednostka;
            this.typ = typ;
            this.podmiotDane = podmiotDane;
            this.pkd = pkd;
            this.wspolnicy = wspolnicy;
            DestDir = destDir;
            // The name combines the subclass's Nazwa, the current date as formatted by
            // Date2String, and the current millisecond (0–999), e.g. '<Nazwa> <date>_37.docx'. It
            // is fixed when Init runs, not when the file is written.
            outputFile = string.Format("{0} {1}_{2}.docx", Nazwa, Business.ExternalApi.ExtApiTools.Date2String(DateTime.Now), DateTime.Now.Millisecond);
        }

        public virtual string Generate()
        {
            return string.Empty;
        }

        protected void MakeFile(DateTime krsData, Dictionary<string, string> vars)
        {
            // Output goes to a year subfolder, 'KRS ' plus krsData.Year, under the client folder.
            // CreateDirectory does nothing if that folder already exists.
            DestDir = Path.Combine(DestDir, string.Format("KRS {0}", krsData.Year));
            Directory.CreateDirectory(DestDir);
            DestFile = Path.Combine(DestDir, outputFile);
            KrsFileMaker creator = new KrsFileMaker();
            creator.Generate(SourceFile, DestFile, vars);
        }
    }
}
