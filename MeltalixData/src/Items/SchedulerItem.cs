using System;
using System.Reflection;
using System.Threading.Tasks;
namespace Meltalix.Data.Items
{
    /// <summary>
    /// Klasa przechowująca informacje o zadaniu harmonogramu
    /// </summary>
    public class SchedulerItem
    {
        /// <summary>
        /// Czy wchodzi w życie w weekendy.
        /// </summary>
        public bool StartWeekend { get; set; }

        /// <summary>
        /// Nazwa zadania z Task Scheduler
        /// </summary>
        public string TaskName { get; set; } = string.Empty;

        /// <summary>
        /// Ścieżka do biblioteki
        /// </summary>
        public string Assembly { get; set; } = string.Empty;

        /// <summary>
        /// Nazwa klasy
        /// </summary>
        public string ClassName { get; set; } = string.Empty;

        /// <summary>
        /// Czas startu zadania
        /// </summary>
        public DateTime CzasStartu { get; set; }

        /// <summary>
        /// Status zadania
        /// </summary>
        public bool Aktywny { get; set; }

        /// <summary>
        /// Co ile dni ma zostać wykonane w zadaniu
        /// </summary>
        public int Czestotliwosc { get; set; } = 1;
    }
}
