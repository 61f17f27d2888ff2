/*
 * Downloads a customer's invoices for one month from the SOAP service and stores them as
 * FakturyOnline records through NHibernate. DownloadInvoices fetches the batch and calls Create
 * for each invoice inside its own transaction. Create updates or inserts a record by Id_mob, maps
 * the header and lines, and appends the record to the shared Faktury list. Errors are shown in a
 * dialog. A failed fetch ends the run, while a failed invoice leaves that transaction uncommitted
 * and the loop moves on.
 */
using Common.Konektor.Interfaces;
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;
using System;
using System.Linq;

namespace Common.Konektor.Creators
{
	public class FakturyOnlineCreator : FakturaOnlineCreateCore, IFakturaOnlineCreator
	{

		public FakturyOnlineCreator(Kontrahenci klient, ContextApp context, SOAPMeltalix soap) : base(klient, context, soap) { }

		/// <summary>
		/// Pobieramy faktury dla podanego okresu i wybranego klienta
		/// </summary>
		/// <param name="okres">data</param>
		public void DownloadInvoices(DateTime okres)
		{
			// One session key is obtained and reused for the fetch and every Create call.
			string session_key = soap.GetSessionKey();
			Meltalix.Business.MeltalixService.invoiceEx3[] fvs;
			try
			{
				// Month and year are sent as unpadded strings, e.g. March as "3". The returned
				// status is not read.
				fvs = soap.Service.getInvoicesEx3(session_key, ContextApp.API_KEY, okres.Month.ToString(), okres.Year.ToString(), klient.NIP, out string status);
			}
			catch(Exception ex)
			{
				CommonDialogs.MessageBoxError(ex);
				return;
			}

			foreach (Meltalix.Business.MeltalixService.invoiceEx3 fv in fvs)
			{
				try
				{
					using (ITransaction t = context.DbSession.BeginTransaction())
					{
						Create(fv, session_key);
						t.Commit();
					}
				}
				catch (Exception ex)
				{
					// Clearing the session detaches the failed invoice's objects so they are not
					// flushed later. This also detaches every other entity the session holds.
					context.DbSession.Clear();
					CommonDialogs.MessageBoxError(ex, "Błąd pobierania faktury " + fv.number);
				}
			}
		}

		/// <summary>
		/// Pobieramy pojedynczą fakturę o określonym ID
		/// </summary>
		public void Create(object item, string session_key)
		{
			Meltalix.Business.MeltalixService.invoiceEx3 fv = (Meltalix.Business.MeltalixService.invoiceEx3)item;
			// The remote id is matched against Id_mob. An existing booked (Zaksiegowano) invoice
			// is left unchanged and is not added to Faktury.
			FakturyOnline faktura = context.DbSession.Query<FakturyOnline>().FirstOrDefault(a => a.Id_mob == fv.id);
			if (faktura == null)
			{
				faktura = new FakturyOnline { Id_mob = fv.id };
			}
			else
			{
				if (faktura.FakturyOnlineFlag == Enums.FakturyOnlineFlag.Zaksiegowano)
				{
					return;
				}
			}

			faktura.Kontrahenci = klient;
			faktura.Typ = (Enums.TypeFakturyOnline)Convert.ToInt32(fv.type);
			faktura.Numer = fv.number;
			faktura.DataWystawienia = Common.Functions.Converters.StringToDate(fv.issueDate);
			faktura.DataSprzedazy = Common.Functions.Converters.StringToDate(fv.saleDate);
			faktura.TerminPlatnosci = Convert.ToDateTime(fv.paymentDate);
			faktura.MetodaPlatnosci = (Enums.MetodaPlatnosciFvatOnline)Convert.ToInt32(fv.payMethod);
			faktura.MiejsceWystawienia = fv.place;
			faktura.NazwaKnt = fv.buyerName;
			faktura.UlicaKnt = fv.buyerStreet;
			faktura.PocztaKnt = fv.buyerCity;
			faktura.MiejscowoscKnt = fv.buyerCity;
			faktura.NrDomuKnt = fv.buyerNumber;
			faktura.NrLokaluKnt = fv.buyerFlat;
			faktura.KodPocztowyKnt = fv.buyerZip;
			// Dashes and surrounding spaces are removed from the buyer's NIP, e.g. "12-34" becomes
			// "1234".
			faktura.NIPKnt = fv.buyerNip.Replace("-", "").Trim();
			faktura.NettoRazem = Common.Functions.Converters.StringToDecimal(fv.net);
			faktura.VatRazem = Common.Functions.Converters.StringToDecimal(fv.vat);
			faktura.BruttoRazem = Common.Functions.Converters.StringToDecimal(fv.gross);
			faktura.Zaplacono = Convert.ToBoolean(Convert.ToInt32(fv.paid));
			faktura.Notatki = fv.notes;
			// Every download resets the flag to Brak, and Zatwierdzona is set to false further
			// down.
			faktura.FakturyOnlineFlag = Enums.FakturyOnlineFlag.Brak;
			// An unlisted buyerNipType leaves Identyfikator at its previous or default value.
			switch (fv.buyerNipType)
			{
				case "0":
					faktura.Identyfikator = Enums.Identyfikator.NIP;
					break;
				case "10":
					faktura.Identyfikator = Enums.Identyfikator.PESEL;
					break;
				case "20":
					faktura.Identyfikator = Enums.Identyfikator.Brak;
					break;
			}

			// GTU codes and procedures are stored pipe-joined, e.g. GTU_01 and GTU_12 become
			// "GTU_01|GTU_12".
			faktura.KodyGTU = string.Join("|", fv.gtu);
			faktura.ProceduryVat = string.Join("|", fv.procedures);

			// Existing lines are dropped and rebuilt from the service data on every download.
			faktura.PozycjeVatOnline.Clear();
			foreach (Meltalix.Business.MeltalixService.invoiceLineEx3 pozycja in fv.lines)
			{
				PozycjeVatOnline pvo = new PozycjeVatOnline
				{
					NazwaTowaru = pozycja.goodsName,
					Ilosc = Common.Functions.Converters.StringToDecimal(pozycja.quantity),
					JednMiary = pozycja.unit,
					CenaNetto = Common.Functions.Converters.StringToDecimal(pozycja.price),
					CenaZakupu = Common.Functions.Converters.StringToDecimal(pozycja.buyPrice),
					WartoscNetto = Common.Functions.Converters.StringToDecimal(pozycja.net),
					WartoscVat = Common.Functions.Converters.StringToDecimal(pozycja.vat),
				};
				// The rate text is upper-cased and parsed as an enum name, e.g. "stw_23" becomes
				// STW_23. An unknown rate throws, which aborts only this invoice in
				// DownloadInvoices.
				if(Enum.TryParse(pozycja.vatRate.ToUpper(), out Enums.StawkaVatSymbol vat))
				{
					pvo.StawkaVat = vat;
				}
				else
				{
					throw new Exception(string.Format(MainLang.error_vat_rate, faktura.Numer, pozycja.vatRate));
				}
				pvo.WartoscBrutto = Common.Functions.Converters.StringToDecimal(pozycja.gross);

				// CnKraj lines copy gross into net and use rate OO. Paragon lines recompute net as
				// price × quantity rounded to two places, e.g. 3.333 × 3 = 9.999 gives 10.00, and
				// set gross to the same value.
				if(faktura.Typ == Enums.TypeFakturyOnline.CnKraj)
				{
					pvo.WartoscNetto = pvo.WartoscBrutto;
					pvo.StawkaVat = Enums.StawkaVatSymbol.OO;
				}
				else if (faktura.Typ == Enums.TypeFakturyOnline.Paragon)
				{
					pvo.WartoscNetto = Math.Round((pvo.CenaNetto.Value * Convert.ToDecimal(pvo.Ilosc)), 2);
					pvo.WartoscBrutto = pvo.WartoscNetto;
				}

				pvo.PKWIU = pozycja.pkwiu;
				faktura.PozycjeVatOnline.Add(pvo);
				// Each line is saved on its own before the invoice itself is saved or updated.
				context.DbSession.Save(pvo);
			}

			faktura.Zatwierdzona = false;
			context.DbSession.SaveOrUpdate(faktura);
			
			faktury.Add(faktura);
		}	
	}
}
