namespace Meltalix.DB.Model
{
    /// <summary>Kontrahent (klient) biura.</summary>
    public class Kontrahenci
    {
        public virtual int ID { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string NIP { get; set; }
    }
}
