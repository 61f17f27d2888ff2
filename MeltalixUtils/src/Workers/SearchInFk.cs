/*
 * Searches the accounting program's invoices for every client loaded from the database and groups
 * the non-empty results per client.
 */
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Meltalix.Utils.Workers
{
    public class SearchInFk
    {
        private readonly ISession session = null;

        public SearchInFk(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Calls the program once per client, passing that client's OptimaLogin with the same date
        /// range, NIP and name filters. Clients with no matching documents are left out, so the
        /// result is empty when nothing matches.
        /// </summary>
        public List<SearchInFkResultItem> Search(IProgramFKClass program, DateTime dataOd, DateTime dataDo, string nip, string nazwa)
        {
            var returner = new List<SearchInFkResultItem>();

            var klienci = DataLoaders.LoadKontrahenci(session, true, false, TypPodmiotuDB.Klient);
            foreach (var item in klienci)
            {
                var invoice = program.SearchInvoiceInFk(dataOd, dataDo, item.OptimaLogin, nip, nazwa);
                if (invoice.Count > 0)
                {
                    returner.Add(new SearchInFkResultItem()
                    {
                        KlientName = item.Nazwa,
                        KlientLoginFk = item.OptimaLogin,
                        Dokumenty = invoice,
                    });
                }
            }

            return returner;
        }
    }
}
