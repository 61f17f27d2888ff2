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
        public virtual string Email { get; set; }
        public virtual string Telefon { get; set; }
    }
}
