/*
 * Contract for components that download a month of invoices, build records from single service
 * items and collect them in Faktury.
 */
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;

namespace Common.Konektor.Interfaces
{
	public interface IFakturaOnlineCreator
	{
		Kontrahenci Klient { get; set; }
		List<FakturyOnline> Faktury { get; }
		void Create(object item, string session_key);
		void DownloadInvoices(DateTime okres);
	}
}
