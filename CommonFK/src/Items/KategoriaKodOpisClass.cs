namespace Common.FK.Items
{
    /// <summary>Kategoria dokumentów w programie Fk: identyfikator, kod i opis.</summary>
    public class KategoriaKodOpisClass
    {
        public object ID { get; set; }
        public string Kod { get; set; }
        public string Opis { get; set; }

        public override string ToString()
        {
            return Kod + " - " + Opis;
        }
    }
}
