using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Kontakt z książki adresowej kancelarii (nadawca korespondencji przychodzącej, adresat przesyłek).</summary>
    public class Kontakt
    {
        public virtual int ID { get; set; }
        /// <summary>Nazwa firmy; pusta dla osoby.</summary>
        public virtual string Nazwa { get; set; }
        public virtual string Imie { get; set; }
        public virtual string Nazwisko { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string NrDomu { get; set; }
        public virtual string NrLokalu { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Poczta { get; set; }
        public virtual string Telefon { get; set; }
        /// <summary>Identyfikator kontaktu na listach adresatów.</summary>
        public virtual string Guid { get; set; }
        public virtual TypPodmiotu TypPodmiotu { get; set; }

        /// <summary>Nazwa do wyświetlenia: nazwa firmy albo imię i nazwisko.</summary>
        public virtual string FriendlyName
        {
            get { return string.IsNullOrEmpty(Nazwa) ? (Imie + " " + Nazwisko).Trim() : Nazwa; }
        }
    }
}
