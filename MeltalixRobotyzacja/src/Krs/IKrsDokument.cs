using BIRService.Models;
using Meltalix.Business.CRBR_v4;
using System;
using System.Collections.Generic;

namespace Meltalix.Robotyzacja.Krs
{
    public interface IKrsDokument
    {
        /// <summary>
        /// Nazwa pliku sprawozdania
        /// </summary>
        string Nazwa { get; }
        /// <summary>
        /// Sciezka pliku do zrodla szablonu
        /// </summary>
        string SourceFile { get; }
        /// <summary>
        /// Sciezka dla folderu docelowego
        /// </summary>
        string DestDir { get; }
        /// <summary>
        /// Scieczka pliku dla pliku docelowego
        /// </summary>
        string DestFile { get; }
        /// <summary>
        /// Data uchwal swobania wniku finansowego
        /// </summary>
        DateTime DataUchwal { get; set; }
        /// <summary>
        /// Zmienne dostepne w szablonie
        /// Uzywano: [[VAR]]
        /// </summary>
        Dictionary<string, string> Vars { get; }
        /// <summary>
        /// Ustawienie danych dokumentu
        /// </summary>
        /// <param name="jednostka">Instancja sprawozdania za terminal KRS</param>
        /// <param name="typ">MALA LUB INNA</param>
        /// <param name="destDir">Sciezka folderu docelowego</param>
        /// <param name="podmiotDane">Dane z portalu GUS</param>
        /// <param name="pkd">Lista pkd z GUS</param>
        /// <param name="wspolnicy">Lista wspolnikow z portalu KRS</param>
        void Init(object jednostka, TypJednostkiKrs typ, string destDir, DanePodmiotu podmiotDane, List<PkdItem> pkd, List<SpolkaIBeneficjenciApiZapytaniaTyp> wspolnicy);
        /// <summary>
        /// Generuje plik docelowy na podstawie pliku zrodlowego - <see cref="SourceFile"/>. Wypelnia zmienne [[VAR]]
        /// </summary>
        /// <returns>Sciezka do pliku docelowego - jak <see cref="DestFile"/></returns>
        string Generate();
    }
}
