using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Przesyłka wychodząca (list, paczka) do kontrahenta albo kontaktu.</summary>
    public class Przesylka
    {
        public virtual int ID { get; set; }
        /// <summary>Czy <see cref="KontaktId"/> wskazuje kontrahenta, czy kontakt.</summary>
        public virtual KontaktTyp KontaktTyp { get; set; }
        public virtual int KontaktId { get; set; }
        /// <summary>Gabaryt przesyłki w e-Nadawcy (-1: nie wybrano).</summary>
        public virtual int Gabaryt { get; set; } = -1;
        /// <summary>Czy przesyłka jest w buforze e-Nadawcy.</summary>
        public virtual bool IsENadawca { get; set; }
        /// <summary>Identyfikator przesyłki w e-Nadawcy.</summary>
        public virtual string Guid { get; set; }
        /// <summary>Zbiór (koperta) e-Nadawcy, do którego wysłano przesyłkę.</summary>
        public virtual int? IdEnvelope { get; set; }
        public virtual PrzesylkaStatus StatusPrzesylki { get; set; }
        public virtual DateTime? DataWysylki { get; set; }
    }
}
