using Meltalix.Business.MeltalixLite;
using Meltalix.DB.Model;
using Meltalix.Business;

namespace Common.Konektor.Classes
{
	/// <summary>
	/// Klasa z wynikiem sparsowania XML z usługi WEB, oraz oznaczenie do pobrania
	/// </summary>
    public class DaneWebClass
    {
		/// <summary>
		/// Obiekt faktury z usługi internetowej
		/// </summary>
		public Faktura Faktura { get; set; }

		/// <summary>
		/// Obiekt danych faktury bez pozycji (główny)
		/// </summary>
		public DaneFakturyWeb DaneFaktury { get; set; }

		/// <summary>
		/// Flaga czy dokument jest zaznaczony do importu
		/// </summary>
		public bool Zaznaczono { get; set; }

		/// <summary>
		/// Nazwa Rejestru
		/// </summary>
		public string NazwaRejestru { get; set; } = "ZAKUP";

        /// <summary>
        /// Nazwa kategorii
        /// </summary>
        public string Kategoria { get; set; } = string.Empty;

        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal Netto { get; set; }

		/// <summary>
		/// Wartość VAT
		/// </summary>
		public decimal VAT { get; set; }

		/// <summary>
		/// Kwota brutto
		/// </summary>
		public decimal Brutto { get; set; }
	}

	/// <summary>
	/// Klasa ze zmapowanymi polami dokumentu Rachunku
	/// </summary>
    public class ZapisKBClass
    {
        /// <summary>
        /// Data dokumentu
        /// </summary>
        public System.DateTime Data { get; set; }

        /// <summary>
        /// Kwota
        /// </summary>
        public decimal Kwota { get; set; }

        /// <summary>
        /// Opis rachunku (tytułem)
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Nazwa podmiotu (świadczeniodawcy/nadawcy)
        /// </summary>
        public string Kontrahent { get; set; }

        /// <summary>
        /// Numer rachunku bankowego
        /// </summary>
        public string NrRachunku { get; set; }
    }
}
