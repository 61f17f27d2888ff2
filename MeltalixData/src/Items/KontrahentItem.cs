/*
 * Holds a counterparty's identity and address fields; the static Pasuje decides whether a
 * counterparty fits a search by NIP or by name.
 */
using System;
using System.Linq;
using Common.FK.Items.Interfaces;
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>Kontrahent w programie Fk.</summary>
    public class KontrahentItem : IKontrahentItem, IAddedObject
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public string NazwaSkrot { get; set; }
        public string Akronim { get; set; }
        public string NIP { get; set; }
        public string Regon { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }

        /// <summary>Czy kontrahent pasuje do szukanego: po NIP (same cyfry), a gdy szukany NIP jest pusty - po części nazwy.</summary>
        public static bool Pasuje(string nipKnt, string nazwaKnt, string nip, string nazwa)
        {
            // Keeps digits only and treats null as empty, so "123-456" and "123456" compare equal.
            string Cyfry(string s) => new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
            // Any digit in the searched NIP lets the NIP decide alone; the name is then ignored.
            if (Cyfry(nip).Length > 0)
                return Cyfry(nipKnt) == Cyfry(nip);
            // A blank searched name matches nothing; otherwise the trimmed name must occur in
            // nazwaKnt, ignoring case.
            return !string.IsNullOrWhiteSpace(nazwa) && (nazwaKnt ?? string.Empty).IndexOf(nazwa.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
