using System.Collections.Generic;

namespace BIRService.Models
{
    /// <summary>Podmiot z rejestru REGON.</summary>
    public class DanePodmiotu
    {
        public string Regon { get; set; }
        /// <summary>Dane z pełnego raportu podmiotu.</summary>
        public DaneRaportu Dane { get; set; }
    }

    /// <summary>Pełny raport podmiotu.</summary>
    public class DaneRaportu
    {
        /// <summary>Data wpisu do rejestru lub ewidencji (yyyy-MM-dd).</summary>
        public string DataWpisuDoRejEwid { get; set; }
        public string FormaPrawna { get; set; }
        /// <summary>Adres siedziby w jednym wierszu.</summary>
        public string AdresLinia { get; set; }
    }

    /// <summary>Kody PKD podmiotu.</summary>
    public class PkdPodmiotu
    {
        public List<PkdItem> PKD { get; set; } = new List<PkdItem>();
    }

    /// <summary>Kod PKD; Przewazajace = 1 dla działalności przeważającej.</summary>
    public class PkdItem
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public int Przewazajace { get; set; }
    }
}
