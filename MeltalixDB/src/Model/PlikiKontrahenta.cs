/*
 * Records one file stored for a client, with who added it and when; Kontrahent and Dodal are
 * many-to-one references kept in columns ID_Kontrahent and ID_Dodal.
 */
using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Plik zapisany na karcie klienta (dokument w katalogu klienta).</summary>
    public class PlikiKontrahenta
    {
        public virtual int ID { get; set; }
        public virtual Kontrahenci Kontrahent { get; set; }
        /// <summary>Pełna ścieżka pliku.</summary>
        public virtual string Sciezka { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual RodzajPlikuKnt Rodzaj { get; set; }
        /// <summary>
        /// Free text, unlike Rodzaj, which is limited to RodzajPlikuKnt values.
        /// </summary>
        public virtual string Kategoria { get; set; }
        public virtual string Opis { get; set; }
        public virtual string Uwagi { get; set; }
        public virtual DateTime DataDodania { get; set; }
        public virtual Users Dodal { get; set; }
    }
}
