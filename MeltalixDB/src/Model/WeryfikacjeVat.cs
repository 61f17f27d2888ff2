using System;

namespace Meltalix.DB.Model
{
    /// <summary>Wynik sprawdzenia statusu podatnika VAT w usłudze Ministerstwa Finansów.</summary>
    public class WeryfikacjeVat
    {
        public virtual int ID { get; set; }
        public virtual string NIP { get; set; }
        public virtual DateTime DataSprawdzenia { get; set; }
        /// <summary>Czy podmiot jest zarejestrowanym podatnikiem VAT.</summary>
        public virtual bool Zarejestrowany { get; set; }
    }
}
