/*
 * Shared state for invoice creators: the customer, application context, SOAP client, and a list
 * that starts empty and collects created invoices.
 */
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.Konektor.Creators
{
	public class FakturaOnlineCreateCore
	{
		public List<FakturyOnline> Faktury => faktury;
		protected List<FakturyOnline> faktury;
		/// <summary>
		/// The constructor sets only the klient field, not this Klient property.
		/// </summary>
		public Kontrahenci Klient { get; set; }
		protected ContextApp context;
		protected SOAPMeltalix soap;
		protected readonly Kontrahenci klient;

		public FakturaOnlineCreateCore(Kontrahenci klient, ContextApp context, SOAPMeltalix soap)
		{
			this.faktury = new List<FakturyOnline>();
			this.klient = klient;
			this.context = context;
			this.soap = soap;
		}
	}
}
