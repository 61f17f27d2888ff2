using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Dane zeskanowanej faktury.</summary>
    public class DaneFaktury
    {
        public virtual int ID { get; set; }
        /// <summary>Klient biura, którego to dokument.</summary>
        public virtual Kontrahenci Kontrahent { get; set; }
        /// <summary>Pełna ścieżka pliku skanu.</summary>
        public virtual string Plik { get; set; }
        public virtual DateTime DataDodania { get; set; }
        public virtual TypRejestruView TypeDoc { get; set; }
        public virtual DaneFakturyStatus Status { get; set; }
        /// <summary>Dane dokumentu (DalreFen.DaneFaktury.Faktura) w XML.</summary>
        public virtual string DaneXml { get; set; }
        /// <summary>Identyfikator zapisu w programie Fk.</summary>
        public virtual string IdDokProgramFK { get; set; }
        /// <summary>Czy plik przetworzono (dokument wprowadzony do programu Fk, plik w katalogu przetworzonych).</summary>
        public virtual bool? PrzetworzonoPlik { get; set; }
        public virtual string Notatka { get; set; }
        /// <summary>Użytkownik, który ostatni pracował nad dokumentem.</summary>
        public virtual string User { get; set; }
        /// <summary>Łączny czas pracy nad dokumentem (sekundy).</summary>
        public virtual int CzasPracy { get; set; }
    }
}
