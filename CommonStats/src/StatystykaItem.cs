using System;

namespace Common.Stats
{
    /// <summary>Punkt statystyki: okres, data zdarzenia i liczba dokumentów.</summary>
    public class StatystykaItem
    {
        /// <summary>Okres w postaci do wyświetlenia (np. 2024-05).</summary>
        public string FriendlyPeriod { get; set; }
        public DateTime DataZdarzenia { get; set; }
        public int IloscDokMeltalix { get; set; }
    }
}
