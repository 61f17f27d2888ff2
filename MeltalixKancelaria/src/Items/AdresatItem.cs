/*
 * Display row for one addressee, filled by AdresaciController from a Kontakt or a Kontrahenci
 * record. KontaktId together with KontaktTyp identifies the source record, and Nazwa and Adres are
 * recomputed from the stored fields on every read.
 */
using Common.Enums;

namespace Meltalix.Kancelaria.Items
{
    public class AdresatItem
    {
        /// <summary>
        /// Uses the company name when present. Otherwise it returns "Imie Nazwisko", which is a
        /// single space when both are empty.
        /// </summary>
        public string Nazwa
        {
            get
            {
                if (string.IsNullOrEmpty(NazwaFirmy))
                {
                    return Imie + " " + Nazwisko;
                }
                return NazwaFirmy;
            }
        }

        /// <summary>
        /// This is the only text field without an empty default, so it can be null. Nazwa treats
        /// null the same as empty.
        /// </summary>
        public string NazwaFirmy { get; set; }
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;

        public int KontaktId { get; set; }
        public KontaktTyp KontaktTyp { get; set; }
        /// <summary>
        /// Nazwa is never empty, so the name line is always added. For example, Nazwa "Firma",
        /// empty Ulica, Miejscowosc "Lipno", NrDomu "4", NrLokalu "2", KodPocztowy "87-600" and
        /// Poczta "Lipno" give "Firma\r\nLipno 4 m. 2\r\n87-600 Lipno".
        /// </summary>
        public string Adres
        {
            get
            {
                string text = string.Empty;
                if (!string.IsNullOrEmpty(Nazwa))
                {
                    text += Nazwa + "\r\n";
                }

                if (!string.IsNullOrEmpty(Ulica))
                {
                    text += Ulica;
                }
                else
                {
                    text += Miejscowosc;
                }

                text += " " + NrDomu;
                if (!string.IsNullOrEmpty(NrLokalu))
                {
                    text += " m. " + NrLokalu;
                }
                text += "\r\n";

                text += string.Format("{0} {1}", KodPocztowy, Poczta);
                return text;
            }
        }
        public string Guid { get; set; }
    }
}
