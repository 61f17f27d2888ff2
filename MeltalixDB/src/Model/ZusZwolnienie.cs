/*
 * Stores one sick-leave certificate downloaded for a client's employee, identified by series and
 * number, with its period and status.
 */
using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Zwolnienie lekarskie (e-ZLA) pracownika klienta pobrane z ZUS.</summary>
    public class ZusZwolnienie
    {
        public virtual int ID { get; set; }
        /// <summary>
        /// Many-to-one reference kept in column ID_Klient.
        /// </summary>
        public virtual Kontrahenci Klient { get; set; }
        public virtual string Seria { get; set; }
        public virtual string NumerZwolnienia { get; set; }
        /// <summary>PESEL pracownika.</summary>
        public virtual string PeselPrac { get; set; }
        /// <summary>
        /// DataOd and DataDo are required dates bounding the leave.
        /// </summary>
        public virtual DateTime DataOd { get; set; }
        public virtual DateTime DataDo { get; set; }
        public virtual DateTime DataPobrania { get; set; }
        /// <summary>Użytkownik, który pobrał zwolnienie.</summary>
        public virtual string Pobral { get; set; }
        public virtual ZusZwolnieniaStatus Status { get; set; }
    }
}
