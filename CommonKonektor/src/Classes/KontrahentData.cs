/*
 * Plain data holders. Dane carries a document number, date, and the counterparty's identity,
 * address and contact fields, all as unparsed strings. Its PozycjaVat list holds Pozycja entries,
 * each with net, VAT and rate, also kept as text.
 */
using Meltalix.Business.MeltalixLite;
using Meltalix.DB.Model;
using Meltalix.Business;

namespace Common.Konektor.Classes
{
	public class Dane
	{
		public string Numer { get; set; }
		public string Data { get; set; }
		public string NIP { get; set; }
		public string NazwaKnt { get; set; }
		public string KodPocztowy { get; set; }
		public string Poczta { get; set; }
		public string Miejscowosc { get; set; }
		public string Gmina { get; set; }
		public string Powiat { get; set; }
		public string Wojewodztwo { get; set; }
		public string Ulica { get; set; }
		public string NrDomu { get; set; }
		public string NrLokalu { get; set; }
		public string Telefon { get; set; }
		public string Faks { get; set; }
		public System.Collections.Generic.List<Pozycja> PozycjaVat { get; set; }
	}

	public class Pozycja
	{
		public string Netto { get; set; }
		public string Vat { get; set; }
		public string Stawka { get; set; }
	}
}
