/*
 * Exports the online invoices to an EPP file through EppConverter. Sender and period metadata come
 * from the company and the logged-in user. Each invoice adds one header plus a per-rate summary.
 * The converter then renders the result, which is written in code page 1250 with CRLF line ends.
 * Nothing happens when FileExist reports the target path.
 */
using Common.Insert.Classes;
using Common.Konektor.Interfaces;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Common.Konektor.Converters
{
	public class ToEppConverter : ConverterCore, IConverter
	{
		public ToEppConverter(List<FakturyOnline> faktury_online, ContextApp context, SOAPMeltalix soap) : base(faktury_online, context, soap) { }

		public void DoConvert(FirmaDane firma, string file, string rejestr)
		{
			this.file_info = new FileInfo(Path.Combine(file, string.Format("fVat_{0}.epp", firma.NazwaProgramFK)));
			if (FileExist(file_info.FullName)) return;

			// The data period runs from a fixed start to the last day of the current year.
			DateTime data_start = new DateTime(2015,1,1);
			DateTime data_stop = new DateTime(DateTime.Now.Year,12,31);

			EppConverter ec = new EppConverter();
			EppInfo info = new EppInfo
			{
				AdresNadawcy = firma.UlicaNrDomuLokalu,
				DaneDataStart = data_start,
				DaneDataStop = data_stop,
				KodIdentNadawcy = "MELTALIX",
				KodMagazynu = "MAG",
				KodPocztowyNadawcy = firma.KodPocztowy,
				MiastoNadawcy = firma.Miejscowosc,
				NadawcaName = firma.Nazwa,
				NadawcaShort = firma.NazwaProgramFK,
				NazwaMagazynu = "Główny",
				NIP = firma.NIP,
				NipUE = firma.NIP,
				OpisMagazynu = "Magazyn podstawowy",
				Program = "MELTALIX",
				WykonujacyKomunikacje = context.LoginUser.Name
			};
			ec.Info = info;
			// i is the 1-based sequence number of the document within the file. It rises by one
			// per invoice.
			int i = 1;

			foreach(FakturyOnline f in faktury_online)
			{
				EppNaglowek n = new EppNaglowek
				{
					NrDokumentuInt = i,
					NumerDokumentu = f.Numer,
					NrDokumentuDostawcy = f.Numer,
					KodKontrahenta = f.NIPKnt,
					NazwaKontrahentaShort = f.NazwaKnt,
					NazwaKontrahenta = f.NazwaKnt,
					MiastoKontrahenta = f.MiejscowoscKnt,
					KodPocztowyKontrahenta = f.KodPocztowyKnt,
					AdresKontrahenta = f.UlicaKnt + " " + f.NrDomuKnt,
				};
				// The flat number is joined with a slash, e.g. street "Polna", house "5" and flat
				// "2" give "Polna 5/2".
				if (!string.IsNullOrEmpty(f.NrLokaluKnt))
				{
					n.AdresKontrahenta += "/" + f.NrLokaluKnt;
				}

				// Corrections are typed KFS. Other invoices keep the header's default document
				// type.
				if (f.IsKorekta) n.TypDokumentu = "KFS";

				n.NipKontrahenta = f.NIPKnt;
				n.DataWystawienia = f.DataWystawienia.Value;
				n.DataSprzedazy = f.DataSprzedazy.Value;				
				n.IloscPozycji = f.PozycjeVatOnline.Count;
				n.WartoscNetto = f.NettoRazem.Value;
				n.WartoscVAT = f.VatRazem.Value;
				n.WartoscBrutto = f.BruttoRazem.Value;
				n.TerminPlatnosci = f.TerminPlatnosci.Value;
				// The amount to pay is always the full gross, whatever the invoice's paid flag.
				n.WartoscDoZaplaty = f.BruttoRazem.Value;
				n.PanstwoKontrahenta = f.Kontrahenci.Kraj;
				n.NumerDocKorygowanego = f.NrFvatKorygowanej;
				if (f.DataFvatKorygowanej.HasValue)
				{
					n.DataWystawieniaDokKorygowanego = f.DataFvatKorygowanej.Value;
				}

				List<EppZawartosc> ez = new List<EppZawartosc>();
				foreach (var pos in f.PozycjeVatOnline)
				{
					string symbol_stawki = string.Empty;
					decimal stawka_procent = 0;
					// The enum is mapped to an EPP rate symbol and percent. Values without a case
					// keep an empty symbol and 0%.
					switch (pos.StawkaVat.Value)
					{
						case Enums.StawkaVatSymbol.STW_23:
							symbol_stawki = "23";
							stawka_procent = 23;
							break;
						case Enums.StawkaVatSymbol.STW_8:
							symbol_stawki = "8";
							stawka_procent = 8;
							break;
						case Enums.StawkaVatSymbol.STW_5:
							symbol_stawki = "5";
							stawka_procent = 5;
							break;
						case Enums.StawkaVatSymbol.O_0:
							symbol_stawki = "0";
							stawka_procent = 0;
							break;
						case Enums.StawkaVatSymbol.ZW:
							symbol_stawki = "zw";
							stawka_procent = 0;
							break;
						case Enums.StawkaVatSymbol.NP:
							symbol_stawki = "npo";
							stawka_procent = 0;
							break;	
						case Enums.StawkaVatSymbol.OO:
							symbol_stawki = "oo";
							stawka_procent = 0;
							break;
					}
					EppZawartosc z = null;
					// Lines are grouped by symbol: the first line of a rate creates an entry and
					// later ones add to it. For example, two 8% lines with net 10 and 20 yield one
					// "8" row with net 30. Stored line values are used directly, with no fallback
					// for zero net.
					if (ez.Count(q => q.SymbolStawkiVat.Equals(symbol_stawki)) == 0)
					{
						z = new EppZawartosc() {	SymbolStawkiVat = symbol_stawki,  WysokoscStawkiVatprocent = stawka_procent};
						ez.Add(z);
					}
					else
					{
						z = ez.FirstOrDefault(b => b.SymbolStawkiVat.Equals(symbol_stawki));
					}
					z.Netto += pos.WartoscNetto.Value;
					z.Vat += pos.WartoscVat.Value;
					z.Brutto += pos.WartoscBrutto.Value;
				}

				ec.AddValues(n, ez);
				i++;
				// The status is set inside the loop, before the file is written.
				this.SetOnlineStatus(f.Id_mob);
			}

			// DoConvert runs after every AddValues call, and Result is read only after it.
			ec.DoConvert();
			// The file is overwritten in code page 1250, and line feeds in the result are
			// converted to CRLF.
			StreamWriter sw = new StreamWriter(file_info.FullName, false, Encoding.GetEncoding(1250));
			sw.Write(ec.Result.Replace("\n","\r\n"));
			sw.Close();
		}
	}
}
