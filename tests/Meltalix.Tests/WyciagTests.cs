/*
 * Tests reading bank statements and writing them out. OcrMainClassW.WyciagOCR reads sample PDFs
 * from the Wyciagi folder next to the test binaries, using the text layer or Tesseract, and fills
 * a WyciagBankowy. WyciagAnalizer builds positions from positioned words. ToMt940 turns the
 * statement's JSON into MT940 text. WyciagToolsItems holds the amount, date and account rules the
 * readers use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Generators;
using DalreFen.WyciagBnk.Helpers;
using Newtonsoft.Json;
using Xunit;

namespace Meltalix.Tests
{
    /// <summary>Wyciągi bankowe: próbki w Wyciagi/ - alior.pdf (2 strony), bnp.pdf, bs.pdf z warstwą tekstową, skan.pdf (bnp.pdf jako obraz, bez warstwy tekstowej).</summary>
    public class WyciagTests
    {
        private static string Probka(string plik) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wyciagi", plik);

        /// <summary>
        /// Joins one position into a single pipe-separated line with the amount to two decimals.
        /// Missing fields leave adjacent pipes, as in the expected strings.
        /// </summary>
        private static string Opis(Pozycja p) =>
            $"{p.DataKsiegowania:yyyy-MM-dd}|{p.Kwota:0.00}|{p.TypOperacji}|{p.NazwaKontrahenta}|{p.AdresKontrahenta}|{p.Opis.Trim()}|{p.NrKontaKontrahenta}";

        /// <summary>
        /// Fails with ocr.Error if reading fails, takes the quality from the single result entry
        /// for this file's path, and disposes the reader before returning the statement.
        /// </summary>
        private static WyciagBankowy Czytaj(string plik, out decimal jakosc)
        {
            using (var ocr = new OcrMainClassW())
            {
                Assert.True(ocr.WyciagOCR(Probka(plik)), ocr.Error);
                jakosc = ocr.ResultTxt[Probka(plik)].Single().Item1;
                return ocr.Wyciag;
            }
        }

        [Theory]
        [InlineData("alior.pdf", "95249000500000400012345678", BankEnum.AliorBank, "3/2024", "2024-03-01", "2024-03-31", "12450.00", "13918.10", 5,
            "2024-03-07|-1230.50|PRZELEW WYCHODZĄCY|FIRMA XYZ SP. Z O.O.|UL. KRÓTKA 10 30-001 KRAKÓW|Zapłata za fakturę FV/45/2024|27114020040000300201355387",
            "2024-03-31|-15.00|OPŁATA ZA PROWADZENIE RACHUNKU|||Opłata miesięczna|")]
        [InlineData("bnp.pdf", "17160000160000400012345678", BankEnum.BNPParibas, "2/2024", "2024-02-01", "2024-02-29", "8000.00", "8551.01", 4,
            "2024-02-05|4200.00|PRZELEW PRZYCHODZĄCY|HURTOWNIA EXPO|UL. MORSKA 15 81-225 GDYNIA|Faktura FV/7/2024|83102018110000010203040506",
            "2024-02-14|-129.99|PŁATNOŚĆ BLIK|SKLEP INTERNETOWY ABC||Zamówienie A-55/24|")]
        [InlineData("bs.pdf", "31860000150000400012345678", BankEnum.BankSpoldzielczy, "1/2024", "2024-01-01", "2024-01-31", "5000.00", "3638.00", 3,
            "2024-01-10|1000.00|PRZELEW PRZYCHODZĄCY|JAN KOWALSKI|UL. DŁUGA 5 00-001 WARSZAWA|Faktura FV/3/2024|61109010140000071219812874",
            "2024-01-31|-12.00|OPŁATA ZA PROWADZENIE RACHUNKU|BANK SPÓŁDZIELCZY||Opłata za styczeń|")]
        public void WyciagOCR_TextLayer_ReadsHeaderAndPositionsWithTheBanksReader(string plik, string konto, BankEnum bank, string nr, string od, string @do,
            string saldoPocz, string saldoKon, int ilosc, string pozycja, string inna)
        {
            var w = Czytaj(plik, out var jakosc);

            // A PDF with a text layer is read at quality exactly 100.
            Assert.Equal(100m, jakosc);
            Assert.Equal(konto, w.NrKontaWlasciciela);
            Assert.Equal(bank, w.RodzajBanku);
            Assert.Equal(nr, w.NrWyciagu);
            // Both period dates are compared as one string, so a mismatch shows both.
            Assert.Equal(od + "/" + @do, $"{w.Okres.OkresOd:yyyy-MM-dd}/{w.Okres.OkresDo:yyyy-MM-dd}");
            Assert.Equal(saldoPocz + "/" + saldoKon, $"{w.SaldoPoczatkowe:0.00}/{w.SaldoKoncowe:0.00}");
            Assert.Equal(ilosc, w.IloscPozycji);
            Assert.True(w.Check());
            var pozycje = w.Pozycje.Select(Opis).ToList();
            // Contains leaves position order unchecked; only two sample positions per bank are
            // pinned.
            Assert.Contains(pozycja, pozycje);
            Assert.Contains(inna, pozycje);
        }

        [Fact]
        public void WyciagOCR_ScanWithoutTextLayer_GoesThroughTesseract()
        {
            var w = Czytaj("skan.pdf", out var jakosc);

            // OCR quality must be at least 50 and below 100; 100 is what the text-layer samples
            // give.
            Assert.InRange(jakosc, 50m, 99.99m);
            Assert.Equal("17160000160000400012345678", w.NrKontaWlasciciela);
            Assert.Equal(BankEnum.BNPParibas, w.RodzajBanku);
            Assert.Equal(4, w.IloscPozycji);
            Assert.True(w.Check());
            Assert.Contains("2024-02-09|-3500.00|PRZELEW WYCHODZĄCY|PIOTR WIŚNIEWSKI|UL. LEŚNA 2 81-300 GDYNIA|Wynagrodzenie za styczeń|49124010370000111122223333",
                w.Pozycje.Select(Opis));
        }

        [Fact]
        public void WyciagOCR_NotAPdf_FailsAndFlagsForErrorDir()
        {
            var plik = Path.GetTempFileName();
            // The file's content does not start with a PDF header, so the reader must refuse it.
            File.WriteAllText(plik, "%PD nie wyciąg");
            using (var ocr = new OcrMainClassW())
            {
                var zdarzenia = new List<string>();
                // Collects event messages so the check can see the error was also reported through
                // OcrEvent with a "Błąd: " prefix.
                ocr.OcrEvent += (s, e) => zdarzenia.Add(e.Msg);

                Assert.False(ocr.WyciagOCR(plik));
                Assert.True(ocr.MoveToErrorDir);
                Assert.Contains("Plik nie jest PDF", ocr.Error);
                Assert.Contains("Błąd: Plik nie jest PDF", zdarzenia);
            }
        }

        /// <summary>Bank spoza czytników (czytnik ogólny), kwoty bez znaku i bez kolumny salda: znak ostatniej pozycji wynika z salda końcowego.</summary>
        [Fact]
        public void Analizer_GenericReader_LastUnsignedDebitTakesSignFromClosingBalance()
        {
            // Each row is a series of cells "x:text" separated by '|', where x is the cell's
            // horizontal position.
            var wiersze = new[]
            {
                "40:Wyciąg nr 7",
                "40:Rachunek PL56 1020 1013 0000 4000 1234 5678",
                "40:Saldo początkowe 100,00",
                "40:Data|120:Opis|300:Kwota",
                "40:05.01.2024|120:Wpłata własna|300:50,00",
                "40:10.01.2024|120:Wypłata z kasy|300:70,00",
                "40:Saldo końcowe 80,00",
            };
            var wynik = new ResultsItem();
            // All rows go on page 1, with row i at y = i × 12.
            wynik.AddPage(1, wiersze.SelectMany((w, i) => w.Split('|').SelectMany(k => Slowa(k, i * 12))));
            var w = new WyciagBankowy();

            using (var wa = new WyciagAnalizer(w))
                wa.StartAnalize(new List<ResultsItem> { wynik });

            Assert.Equal(BankEnum.Unknown, w.RodzajBanku);
            // Opening 100 + 50 − 70 = 80 equals the closing balance, so the second unsigned
            // amount, 70, must be a debit.
            Assert.Equal(new[] { 50m, -70m }, w.Pozycje.Select(p => p.Kwota));
            Assert.Equal("Wypłata z kasy", w.Pozycje.Last().Opis);
            Assert.True(w.Check());
        }

        /// <summary>
        /// Splits a cell into words 5 units wide per character, with a 3-unit gap. For "Wpłata
        /// własna" at x 120, "Wpłata" is 30 wide, so "własna" starts at 153.
        /// </summary>
        private static IEnumerable<WordItem> Slowa(string komorka, double y)
        {
            var czesci = komorka.Split(new[] { ':' }, 2);
            double x = double.Parse(czesci[0]);
            foreach (var slowo in czesci[1].Split(' '))
            {
                yield return new WordItem { Text = slowo, X = x, Y = y, Width = slowo.Length * 5, Height = 7 };
                x += slowo.Length * 5 + 3;
            }
        }

        [Fact]
        public void ToMt940_FromStatementJson_WritesAccountBalancesAndPositions()
        {
            var w = new WyciagBankowy
            {
                NrKontaWlasciciela = "17160000160000400012345678",
                NrWyciagu = "2/2024",
                SaldoPoczatkowe = 1000m,
                SaldoKoncowe = 3359.5m
            };
            w.Okres.OkresOd = new DateTime(2024, 2, 1);
            w.Okres.OkresDo = new DateTime(2024, 2, 29);
            // Key 1 is booked on 9 Feb and key 2 on 5 Feb. The expected output lists 5 Feb first,
            // so positions are written by booking date, not by key.
            w.PozycjeDict.Add(1, new Pozycja { DataKsiegowania = new DateTime(2024, 2, 9), Kwota = -140.5m, TypOperacji = "PRZELEW WYCHODZĄCY", Opis = "FV 12", NazwaKontrahenta = "FIRMA XYZ" });
            w.PozycjeDict.Add(2, new Pozycja
            {
                DataKsiegowania = new DateTime(2024, 2, 5), Kwota = 2500m, TypOperacji = "PRZELEW PRZYCHODZĄCY", Opis = "Faktura 1", NazwaKontrahenta = "JAN KOWALSKI",
                AdresKontrahenta = "UL. DŁUGA 5 00-001 WARSZAWA", NrBankuKontrahenta = "10901014", NrRahunkuKontrahenta = "0000071219812874", NrKontaKontrahenta = "61109010140000071219812874"
            });

            // ToMt940 works on the statement's JSON text, not on the object.
            var mt940 = JsonConvert.SerializeObject(w).ToMt940();

            // Both :60F and :62F use the period end, 240229. C or D marks the sign, and amounts
            // use a decimal comma. :61 pairs the YYMMDD value date with the MMDD entry date. :86
            // writes subfields <00 type, <20 description, <27 name, <29 address, <30 bank, <31
            // account and <38 full account, leaving empty ones with just their tag.
            Assert.Equal(
                ":20:\n:25:PL17160000160000400012345678\n:28C: 2/2024\n:60F:C240229PLN1000,00\n" +
                ":61:2402050205CN2500,00NTRFNOREF //\n:86:<00PRZELEW PRZYCHODZĄCY<\n<20Faktura 1\n<27JAN KOWALSKI\n<29UL. DŁUGA 5 00-001 WARSZAWA\n<3010901014\n<310000071219812874\n<3861109010140000071219812874\n" +
                ":61:2402090209DN140,50NTRFNOREF //\n:86:<00PRZELEW WYCHODZĄCY<\n<20FV 12\n<27FIRMA XYZ\n<29\n<30\n<31\n<38\n" +
                ":62F:C240229PLN3359,50\n:64:C240229PLN3359,50\n", mt940);
        }

        /// <summary>Reguły tekstu, na których stoją czytniki: kwota po kwocie bez separatora tysięcy, dwie postaci daty w wierszu, daty angielskie, numer konta w tekście.</summary>
        [Fact]
        public void WyciagToolsItems_AmountsDatesAndEnglishPeriod()
        {
            string linia = "05.01.2023 05.01.2023 PRZELEW -150,00 1084,56";
            // Two amounts in a row are split correctly because "1084,56" has no thousands
            // separator: −150 and 1084.56.
            Assert.Equal(new[] { -150m, 1084.56m }, WyciagToolsItems.GetAmountsByText(ref linia));

            linia = "05.01.2023 2023-01-06 PRZELEW";
            // Dates in dd.MM.yyyy and yyyy-MM-dd are both found and removed through the ref
            // argument, leaving only "PRZELEW". Results are ordered by key before comparing.
            Assert.Equal(new[] { new DateTime(2023, 1, 5), new DateTime(2023, 1, 6) }, WyciagToolsItems.GetDatyByLine(ref linia).OrderBy(d => d.Key).Select(d => d.Value));
            Assert.Equal("PRZELEW", linia);
            linia = "05.01.2023 06.01.23 PRZELEW";
            // A two-digit year, "06.01.23", is still recognised as a date.
            Assert.Equal(2, WyciagToolsItems.GetDatyByLine(ref linia).Count);

            // The 26 digits after "PL" are grouped in fours after "PL61", with a trailing space.
            // The "1" in "Nr 1" is ignored.
            Assert.Equal("PL61 1090 1014 0000 0712 1981 2874 ", WyciagToolsItems.GetNrKontaFormat("Nr 1 rachunku: PL61109010140000071219812874"));

            // English month names give both period dates, and the language comes back as "en".
            Assert.Equal(new[] { new DateTime(2023, 1, 1), new DateTime(2023, 1, 31) }, WyciagToolsItems.GetDatesOkres("Statement from Jan 1, 2023 to Jan 31, 2023", out var lang));
            Assert.Equal("en", lang);
        }
    }
}
