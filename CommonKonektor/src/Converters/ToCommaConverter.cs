/*
 * Writes the given online invoices to a comma-separated text file for a bookkeeping program, one
 * line per invoice. Text fields are quoted and decimals are written with dots. DoConvert returns
 * at once when FileExist reports the target path, so an existing file is not rewritten. Otherwise
 * each row is built from fixed columns, a per-rate net total and a payment code. Each written
 * invoice is then marked through SetOnlineStatus. The file name is built from the company's
 * NazwaProgramFK.
 */
using Common.Enums;
using Common.Konektor.Interfaces;
using Meltalix.Business;
using Meltalix.Business.Comma;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Common.Konektor.Converters
{
	public class ToCommaConverter:ConverterCore, IConverter
	{
		public ToCommaConverter(List<FakturyOnline> faktury_online, ContextApp context, SOAPMeltalix soap):base(faktury_online, context, soap) { }

		public void DoConvert(FirmaDane firma, string file, string rejestr)
		{
			this.file_info = new FileInfo(Path.Combine(file, string.Format("vat_R_{0}.txt", firma.NazwaProgramFK)));
			if (FileExist(file_info.FullName)) return;

			// The file is opened for overwrite with CommaEncoding. It is closed in the finally
			// block, so the handle is released even if a row throws, and rows already written stay
			// in the file.
			TextWriter tw = new StreamWriter(file_info.FullName, false, new CommaEncoding());
			try
			{
			Dictionary<StawkaVatSymbol, decimal> v = new Dictionary<StawkaVatSymbol, decimal>();

			string wiersz;
			foreach (FakturyOnline f in faktury_online)
			{
				// The same dictionary is reused for every invoice, so it is cleared first to keep
				// one invoice's rate totals out of the next.
				v.Clear();

				wiersz = string.Format("{0},\"{1}\",\"{2}\",\"{3}\",\"{4}\",", "", rejestr, ConvertDate(f.DataWystawienia.Value), ConvertDate(f.DataSprzedazy.Value), "");
				wiersz += string.Format("\"{0}\",\"{1}\",{2},{3},{4},", f.Numer, f.NrFvatKorygowanej, "2", Convert.ToInt32(f.IsKorekta), "0");
				wiersz += string.Format("{0},{1},\"{2}\",\"{3}\",\"{4}\",",
					"1",
					"0",
					f.NIPKnt,
					f.NazwaKnt, "");
				wiersz += string.Format("\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",",
					f.UlicaKnt,
					"",
					f.MiejscowoscKnt,
					f.NIPKnt, "");
				wiersz += string.Format("\"{0}\",{1},{2},\"{3}\",\"{4}\",", "64", "0", "0", "", "");

				decimal netto;
				foreach (PozycjeVatOnline p in f.PozycjeVatOnline)
				{
					netto = p.WartoscNetto.Value;
					// A line with zero net value falls back to unit price times quantity, e.g.
					// 12.50 × 4 = 50.00.
					if (netto == decimal.Zero) netto = (p.CenaNetto.Value * p.Ilosc.Value);

					// Net values are summed per rate, e.g. two 23% lines of 100 and 50 give a
					// single entry of 150.
					if (v.ContainsKey(p.StawkaVat.Value))
					{						
						v[p.StawkaVat.Value] += netto;
					}
					else
					{
						v.Add(p.StawkaVat.Value, netto);
					}
				}
				// The exempt (ZW) total fills this fixed column. It is written again with flag 1
				// in the rate loop below.
				if (v.ContainsKey(StawkaVatSymbol.ZW))
				{
					// Decimal ToString follows the current culture. The Replace turns a comma
					// separator into a dot, e.g. "150,00" becomes "150.00".
					wiersz += string.Format("{0},", v[StawkaVatSymbol.ZW].ToString().Replace(",", "."));
				}
				else wiersz += string.Format("{0},", "0");
				wiersz += string.Format("{0},{1},{2},{3},", 0, 0, 0, 0);
				wiersz += string.Format("{0},{1},{2},\"{3}\",{4},", 0, 0, 0, "", 0);
				wiersz += string.Format("{0},{1},", 0, 0);

				// Payment methods not listed in the switch keep the code "0".
				string fp = "0";
				switch (f.MetodaPlatnosci.Value)
				{
					case MetodaPlatnosciFvatOnline.Gotówka:
						fp = "1";
						break;
					case MetodaPlatnosciFvatOnline.Przelew:
						fp = "3";
						break;
					case MetodaPlatnosciFvatOnline.Pobranie:
						fp = "6";
						break;
					case MetodaPlatnosciFvatOnline.Karta:
					case MetodaPlatnosciFvatOnline.Kompensata:
					case MetodaPlatnosciFvatOnline.Czek:
					case MetodaPlatnosciFvatOnline.Inny:
						fp = "5";
						break;
				}

				wiersz += string.Format("{0},\"{1}\",{2},", fp, ConvertDate(f.TerminPlatnosci.Value), f.BruttoRazem.ToString().Replace(",", "."));
				wiersz += string.Format("{0},{1},{2},{3},{4},", 0, 0, 0, 0, 0);
				wiersz += string.Format("{0},{1},\"{2}\",{3},{4},", 0, 0, "", 0, 0);
				wiersz += string.Format("{0},{1},{2},{3},{4},", 0, 0, 0, 0, 0);
				wiersz += string.Format("{0},{1},{2},{3},{4},", 0, 0, 0, 0, 0);
				

				//Mapowanie stawek vat
				foreach (KeyValuePair<StawkaVatSymbol,decimal> w in v)
				{
					// Each rate appends four columns: flag, rate text, net, and VAT rounded to two
					// places, e.g. net 150 at 23% gives 34.50. Rates without a case, such as NP or
					// OO, append nothing.
					switch(w.Key)
					{
						case StawkaVatSymbol.STW_23:
							wiersz += string.Format("{0},{1},{2},{3},", 0,"23.00", w.Value.ToString().Replace(",", "."),Math.Round((w.Value * 0.23M),2).ToString().Replace(",", "."));
							break;
						case StawkaVatSymbol.STW_8:
							wiersz += string.Format("{0},{1},{2},{3},", 0,"8.00", w.Value.ToString().Replace(",", "."), Math.Round((w.Value * 0.08M), 2).ToString().Replace(",", "."));
							break;
						case StawkaVatSymbol.STW_5:
							wiersz += string.Format("{0},{1},{2},{3},", 0,"5.00", w.Value.ToString().Replace(",", "."), Math.Round((w.Value * 0.05M), 2).ToString().Replace(",", "."));
							break;
						case StawkaVatSymbol.O_0:
							wiersz += string.Format("{0},{1},{2},{3},", 0,"0.00", w.Value.ToString().Replace(",", "."), "0");
							break;
						case StawkaVatSymbol.ZW:
							wiersz += string.Format("{0},{1},{2},{3},", 1, "0.00", w.Value.ToString().Replace(",", "."), "0");
							break;
					}				
				}
				// Every fragment ends with a comma, so the trailing one is removed before the row
				// is written.
				wiersz = wiersz.TrimEnd(',');
				tw.WriteLine(wiersz);
				this.SetOnlineStatus(f.Id_mob);
			}
			}
			finally
			{
				tw.Close();
			}
		}

		/// <summary>
		/// Two-digit year with slash separators. Invariant culture keeps the separators from being
		/// localized.
		/// </summary>
		string ConvertDate(DateTime data)
		{
			return data.ToString("yy/MM/dd", CultureInfo.InvariantCulture);
		}
	}
}
