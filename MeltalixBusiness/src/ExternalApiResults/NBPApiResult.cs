using System;

namespace Meltalix.Business.ExternalApiResults
{
    /// <summary>Średni kurs waluty z tabeli A NBP.</summary>
    public class NBPApiResult
    {
        public string Waluta { get; set; }
        /// <summary>Data tabeli, z której jest kurs.</summary>
        public DateTime Data { get; set; }
        public decimal Kurs { get; set; }
    }
}
