/*
 * Enum and data holders for nexo: the product chosen at login, and VAT transactions and registers
 * identified by ID, code and name.
 */
namespace Common.InsertNexo.Items
{
    /// <summary>Produkt nexo, którego bazę otwieramy.</summary>
    public enum NexoProducts
    {
        /// <summary>
        /// Without explicit values Nexo_Firma is 0 and Nexo_Pro 1; the login dialog lists them in
        /// this order and preselects the first.
        /// </summary>
        Nexo_Firma,
        Nexo_Pro
    }

    /// <summary>Transakcja VAT w nexo.</summary>
    public class TransakcjaVatNexoItem
    {
        /// <summary>
        /// Only copies the arguments; the properties stay settable afterwards.
        /// </summary>
        public TransakcjaVatNexoItem(int id, string kod, string nazwa, byte rodzajZakupu)
        {
            ID = id;
            Kod = kod;
            Nazwa = nazwa;
            RodzajZakupu = rodzajZakupu;
        }

        public int ID { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public byte RodzajZakupu { get; set; }
    }

    /// <summary>Rejestr VAT w nexo.</summary>
    public class RejestrVatNexoItem
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        /// <summary>Domyślna transakcja rejestru.</summary>
        public int? Transakcja { get; set; }
    }
}
