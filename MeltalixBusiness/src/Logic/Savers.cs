/*
 * Builds a client file record with the given user and the current local time as the added date,
 * saves it in its own transaction and returns the saved object.
 */
using System;
using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Business.Logic
{
    /// <summary>Zapisy do bazy programu.</summary>
    public static class Savers
    {
        /// <summary>Zapisuje plik na karcie klienta.</summary>
        public static PlikiKontrahenta AddPlikKontrahenta(ISession session, Users user, string path, string nazwa, Kontrahenci knt, RodzajPlikuKnt rodzaj, string kategoria, string opis, string uwagi)
        {
            var plik = new PlikiKontrahenta
            {
                Kontrahent = knt,
                Sciezka = path,
                Nazwa = nazwa,
                Rodzaj = rodzaj,
                Kategoria = kategoria,
                Opis = opis,
                Uwagi = uwagi,
                DataDodania = DateTime.Now,
                Dodal = user
            };
            // The commit happens inside the using; if Save or Commit throws, the transaction is
            // disposed uncommitted and the exception reaches the caller.
            using (var tx = session.BeginTransaction())
            {
                session.Save(plik);
                tx.Commit();
            }
            return plik;
        }
    }
}
