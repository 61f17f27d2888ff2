/*
 * Builds the text of an EDI++ exchange file from documents queued in memory. AddValues adds one
 * header and its VAT-rate rows to an ordered list. DoConvert then writes one [INFO] section from
 * Info, followed by a [NAGLOWEK] and a [ZAWARTOSC] section for each queued document, and stores
 * the text in Result. The list is never cleared, so calling DoConvert again writes every document
 * added so far, and [INFO] gets a fresh DateTime.Now stamp each time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Common.Insert.Classes
{
    /// <summary>
    /// Tworzy treść pliku wymiany EDI++ (.epp, wersja 1.05, dla biura rachunkowego): sekcja [INFO], potem dla każdego dokumentu
    /// [NAGLOWEK] z rekordem nagłówka i [ZAWARTOSC] z rekordami stawek VAT. Wiersze kończą się znakiem "\n"; teksty w cudzysłowach
    /// (cudzysłów w tekście podwojony), kwoty z kropką i czterema miejscami, daty yyyyMMddHHmmss.
    /// </summary>
    public class EppConverter
    {
        /// <summary>Kody stawek specjalnych EDI++ (w polu wysokości stawki).</summary>
        private static readonly Dictionary<string, decimal> stawkiSpecjalne = new Dictionary<string, decimal>
        {
            { "zw", -1m }, { "ex", -2m }, { "ue", -3m }, { "npo", -4m }, { "oo", -5m }
        };

        /// <summary>
        /// Documents in the order they were added. Duplicates are kept. Each row list is stored by
        /// reference, so rows added to it later, before DoConvert runs, are also written.
        /// </summary>
        private readonly List<KeyValuePair<EppNaglowek, List<EppZawartosc>>> dokumenty = new List<KeyValuePair<EppNaglowek, List<EppZawartosc>>>();

        /// <summary>Dane nadawcy; muszą być podane przed <see cref="DoConvert"/>.</summary>
        public EppInfo Info { get; set; }

        /// <summary>Treść pliku po <see cref="DoConvert"/>.</summary>
        public string Result { get; private set; } = string.Empty;

        /// <summary>Dodaje dokument: nagłówek i jego stawki VAT.</summary>
        public void AddValues(EppNaglowek naglowek, List<EppZawartosc> zawartosc)
        {
            dokumenty.Add(new KeyValuePair<EppNaglowek, List<EppZawartosc>>(naglowek, zawartosc));
        }

        /// <summary>Buduje treść pliku (<see cref="Result"/>).</summary>
        public void DoConvert()
        {
            // Thrown before anything is built, so Result keeps its previous value.
            if (Info == null)
                throw new InvalidOperationException("Brak danych nadawcy pliku EDI++.");

            var sb = new StringBuilder();
            // The last field is derived from NipUE: 0 when it is null or empty, 1 otherwise.
            Sekcja(sb, "INFO", Rekord(
                T("1.05"), 0, 1250, T(Info.Program), T(Info.KodIdentNadawcy), T(Info.NadawcaShort), T(Info.NadawcaName),
                T(Info.MiastoNadawcy), T(Info.KodPocztowyNadawcy), T(Info.AdresNadawcy), T(Info.NIP),
                T(Info.KodMagazynu), T(Info.NazwaMagazynu), T(Info.OpisMagazynu), T(""), 1,
                D(Info.DaneDataStart), D(Info.DaneDataStop), T(Info.WykonujacyKomunikacje), D(DateTime.Now),
                T("Polska"), T("PL"), T(Info.NipUE), string.IsNullOrEmpty(Info.NipUE) ? 0 : 1));

            foreach (var dok in dokumenty)
            {
                var n = dok.Key;
                // A bare "" gives an empty unquoted field, while T("") gives two quote marks. A
                // null date through D also leaves an empty field, so for example a missing
                // DataWystawieniaDokKorygowanego writes ",,".
                Sekcja(sb, "NAGLOWEK", Rekord(
                    T(n.TypDokumentu), 1, 0, n.NrDokumentuInt, T(n.NrDokumentuDostawcy), T(""), T(n.NumerDokumentu),
                    T(n.NumerDocKorygowanego), D(n.DataWystawieniaDokKorygowanego), T(""), T(""),
                    T(n.KodKontrahenta), T(n.NazwaKontrahentaShort), T(n.NazwaKontrahenta), T(n.MiastoKontrahenta),
                    T(n.KodPocztowyKontrahenta), T(n.AdresKontrahenta), T(n.NipKontrahenta), T(""), T(""), T(""),
                    D(n.DataWystawienia), D(n.DataSprzedazy), "", n.IloscPozycji, 1, T(""),
                    K(n.WartoscNetto), K(n.WartoscVAT), K(n.WartoscBrutto), K(0m), T(""), K(0m), T(""),
                    D(n.TerminPlatnosci), K(0m), K(n.WartoscDoZaplaty), K(0m), K(0m), 0, 0, T(""), T(""), T(""), K(0m), K(0m),
                    T("PLN"), K(1m), T(""), T(""), T(""), T(""), 0, 0, 0, T(""), K(0m), T(""), K(0m),
                    T(n.PanstwoKontrahenta), T(""), 0));
                // Each rate becomes one line, and the lines are joined with "\n". An empty list
                // leaves the section with no records. Special codes are looked up with exact case:
                // "zw" gives -1 and is written as "-1.0000". "ZW" or "23" is not found, so
                // WysokoscStawkiVatprocent is written instead, for example 23 becomes "23.0000".
                Sekcja(sb, "ZAWARTOSC", string.Join("\n", dok.Value.Select(z => Rekord(
                    T(z.SymbolStawkiVat),
                    K(z.SymbolStawkiVat != null && stawkiSpecjalne.TryGetValue(z.SymbolStawkiVat, out decimal kod) ? kod : z.WysokoscStawkiVatprocent),
                    K(z.Netto), K(z.Vat), K(z.Brutto)))));
            }
            Result = sb.ToString();
        }

        private static void Sekcja(StringBuilder sb, string nazwa, string rekordy)
        {
            // Writes "[NAME]\n", then the records, then "\n\n", so a blank line separates one
            // section from the next.
            sb.Append('[').Append(nazwa).Append("]\n").Append(rekordy).Append("\n\n");
        }

        private static string Rekord(params object[] pola)
        {
            // Only converts values to text and joins them with commas, with no quoting or
            // escaping. Text must already be wrapped by T, and numbers that need a format must go
            // through K or D. Integers come out as plain digits, and a null field becomes an empty
            // string.
            return string.Join(",", pola.Select(p => Convert.ToString(p, CultureInfo.InvariantCulture)));
        }

        private static string T(string s)
        {
            // A null value becomes a quoted empty text. Embedded quotes are doubled, so Ab"C
            // becomes "Ab""C".
            return "\"" + (s ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private static string K(decimal d)
        {
            // Always exactly four decimals, a dot as the separator and no thousands grouping. For
            // example 1234.5 becomes "1234.5000".
            return d.ToString("0.0000", CultureInfo.InvariantCulture);
        }

        private static string D(DateTime? d)
        {
            // Fourteen digits with a 24-hour clock, or an empty field when there is no value.
            return d.HasValue ? d.Value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
