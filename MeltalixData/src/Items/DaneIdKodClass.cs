namespace Meltalix.Data.Items
{
    /// <summary>Pozycja słownika programu Fk: identyfikator, kod i opis.</summary>
    public class DaneIdKodClass
    {
        public DaneIdKodClass(int id, string kod, string opis)
        {
            Id = id;
            Kod = kod;
            Opis = opis;
        }

        public int Id { get; set; }
        public string Kod { get; set; }
        public string Opis { get; set; }
    }
}
