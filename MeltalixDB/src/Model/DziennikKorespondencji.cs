using System;

namespace Meltalix.DB.Model
{
    /// <summary>Wpis dziennika korespondencji przychodzącej (z kopią adresu nadawcy z chwili wpisu).</summary>
    public class DziennikKorespondencji
    {
        public virtual int ID { get; set; }
        /// <summary>Numer wpisu "n/rrrr".</summary>
        public virtual string Lp { get; set; }
        /// <summary>Kolejny numer wpisu w roku <see cref="DataUtworzenia"/>.</summary>
        public virtual int LpIndex { get; set; }
        public virtual DateTime DataUtworzenia { get; set; }
        /// <summary>Guid nadawcy z listy adresatów.</summary>
        public virtual string KontaktGuid { get; set; }
        public virtual string NazwaFirmy { get; set; }
        public virtual string Imie { get; set; }
        public virtual string Nazwisko { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string NrDomu { get; set; }
        public virtual string NrLokalu { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Tresc { get; set; }
        public virtual DateTime? DataWyslania { get; set; }
        /// <summary>Numer korespondencji uprzedniej.</summary>
        public virtual string NrKorespUrzedniczej { get; set; }
        public virtual string NrOdpowiedzi { get; set; }
        public virtual string NrAktu { get; set; }
        public virtual string Uwagi { get; set; }
        /// <summary>Pełna ścieżka pliku (skanu) skopiowanego do katalogu dokumentów.</summary>
        public virtual string ScanPath { get; set; }
    }
}
