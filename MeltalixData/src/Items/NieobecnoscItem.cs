/*
 * Carries one employee absence: its dates, the employee, the sick-note series and number, and an
 * integer type.
 */
using System;

namespace Meltalix.Data.Items
{
    /// <summary>Nieobecność pracownika.</summary>
    public class NieobecnoscItem
    {
        public DateTime Od { get; set; }
        public DateTime Do { get; set; }
        public PracownikItem Pracownik { get; set; }
        /// <summary>
        /// Series and number start empty rather than null.
        /// </summary>
        public string ZwolnienieSeria { get; set; } = string.Empty;
        public string ZwolnienieNumer { get; set; } = string.Empty;
        /// <summary>Typ nieobecności w Fk.</summary>
        public int Typ { get; set; }
    }
}
