using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>Kontrahent (klient) biura.</summary>
    public class Kontrahenci
    {
        public virtual int ID { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string NIP { get; set; }
        /// <summary>Nazwa firmy klienta w programie Fk.</summary>
        public virtual string OptimaLogin { get; set; }
        public virtual IList<PodatnikParametry> PodatnikParametry { get; set; } = new List<PodatnikParametry>();
        /// <summary>Katalog dokumentów klienta.</summary>
        public virtual string FolderDokumentow { get; set; }
        /// <summary>Czy pobierane pliki zapisywać w katalogu dokumentów klienta.</summary>
        public virtual bool ZapiszDoDokumentow { get; set; }
        /// <summary>Login płatnika do e-ZLA (ZUS).</summary>
        public virtual string LoginEZLA { get; set; }
        /// <summary>Hasło e-ZLA (zaszyfrowane).</summary>
        public virtual string HasloELZA { get; set; }
        /// <summary>Hasło archiwum ZIP z e-ZLA (zaszyfrowane).</summary>
        public virtual string HasloZipELZA { get; set; }
        /// <summary>Kraj klienta.</summary>
        public virtual string Kraj { get; set; }
        public virtual string Email { get; set; }
        public virtual string Telefon { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string NrDomu { get; set; }
        public virtual string NrLokalu { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Poczta { get; set; }
        /// <summary>Katalog główny klienta: skany do przetworzenia (SkanyTmp) i dokumenty przetworzone (Zakup, Sprzedaz).</summary>
        public virtual string FolderPath { get; set; }
    }
}
