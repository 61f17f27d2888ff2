/*
 * Writes a VAT register entry into the Sfera VAT records from a RejestrVatInsertNexoItem and
 * returns its Id and document number. Create copies the header fields and looks up the
 * counterparty, transaction, register and currency by Id in the full Sfera lists. It then lets the
 * model build its default positions and adds each input line's amounts onto the position with the
 * same rate. A failed save or a failed lookup raises an exception, whose message goes to Error
 * with false returned. On success, a CreatorRvarReturnItem goes to ReturnObject.
 */
using Meltalix.Data.Interfaces;
using Common.InsertNexo.Classes;
using InsERT.Moria.Klienci;
using System;
using InsERT.Moria.ModelDanych;
using Common.InsertNexo;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.Waluty;
using System.Linq;
using Meltalix.Data.Items;

namespace Common.InsertNexo.Creators
{
    public class RejestrVatInsertNexoCretor : InsertNexoBaseCreator, ICreatorItem
    {
        public RejestrVatInsertNexoCretor(IProgramFKClass program) : base(program)
        {

        }
        public override bool Create(IAddedObject add_object)
        {
            // This direct cast throws for any other input type before the try, so that case is
            // never turned into a false return.
            var rvat = (RejestrVatInsertNexoItem)add_object;

            try
            {
                CreatorRvarReturnItem return_item = new CreatorRvarReturnItem();
                IZapisyWEwidencjiVAT iZapisy = this.InsertNexo.Sfera.PodajObiektTypu<IZapisyWEwidencjiVAT>();
                IPodmioty iPodmioty = this.InsertNexo.Sfera.PodajObiektTypu<IPodmioty>();

                using (var model = iZapisy.Utworz())
                {
                    // Sprzedaz maps to 1, and every other Typ maps to 2.
                    model.Dane.TypEwidencji = rvat.Typ == Common.Enums.TypRejestru.Sprzedaz ? (byte)1 : (byte)2;
                    model.Dane.NumerDokumentu = rvat.NumerDokumentu;
                    model.Dane.DataWystawienia = rvat.DataWystawienia;
                    model.Dane.DataDokumentu = rvat.DataDokumentu;
                    model.Dane.DaneDodatkowe.WchodziDoProporcjiBazowej = rvat.ProporcjaBazowa;
                    if (rvat.DataOtrzymania != null)
                        model.Dane.DataSprzedazyOtrzymania = rvat.DataOtrzymania.Value;
                    if (rvat.DataZakDost != null)
                        model.Dane.DataZakonczeniaDostawy = rvat.DataZakDost.Value;
                    model.Dane.WplywaNaRozliczenieVAT = rvat.WplywNaRozliczenieVat;
                    model.Dane.DaneDodatkowe.MiesiacNaliczenia = rvat.MiesiacOdliczenia;
                    // Podmiot must not be null. If no counterparty has its ID, FirstOrDefault
                    // passes null to UstawPodmiot.
                    model.UstawPodmiot(iPodmioty.Dane.Wszystkie().FirstOrDefault(p => p.Id == rvat.Podmiot.ID));
                    if (rvat.Opis != null)
                        model.Dane.DaneDodatkowe.Opis = rvat.Opis.Kod;
                    // RodzajZakupu goes through Convert.ToByte, while RodzajOdliczenia below is
                    // cast. Both become null when the input is missing.
                    model.Dane.DaneDodatkowe.RodzajZakupu = rvat.RodzajZakupu != null ? System.Convert.ToByte(rvat.RodzajZakupu.Wartosc  ): default (byte?);
                    model.Dane.DaneDodatkowe.RodzajOdliczeniaZakupu = rvat.RodzajOdliczenia != null ? (byte)rvat.RodzajOdliczenia.Wartosc : default(byte?);
                    if (rvat.Transakcja != null)
                    {
                        var itransakcje = this.InsertNexo.Sfera.PodajObiektTypu<ITransakcjeVAT>();
                        // An Id with no match leaves the transaction null rather than throwing.
                        // The register and currency lookups below behave the same way.
                        model.Dane.DaneDodatkowe.Transakcja = itransakcje.Dane.Wszystkie().Where(a => a.Id == rvat.Transakcja.ID).FirstOrDefault();
                    }
                    if (rvat.Rejestr != null)
                    {
                        var irejestr = this.InsertNexo.Sfera.PodajObiektTypu<IRejestryVAT>();
                        model.Dane.DaneDodatkowe.Rejestr = irejestr.Dane.Wszystkie().Where(a => a.Id == rvat.Rejestr.ID).FirstOrDefault();
                    }
                    if (rvat.Waluta != null)
                    {
                        var iwaluty = this.InsertNexo.Sfera.PodajObiektTypu<IWaluty>();
                        // The cast to Guid throws unless Waluta.Id holds a Guid.
                        model.Dane.Waluta = iwaluty.Dane.Wszystkie().Where(a => a.Id == (Guid)rvat.Waluta.Id).FirstOrDefault();
                    }
                    model.Dane.DaneDodatkowe.CelZakupu = rvat.CelZakupu != null ? System.Convert.ToByte(rvat.CelZakupu.Id) : default(byte?);
                    if (rvat.TypDokumentuJpk != null)
                        model.Dane.TypDokumentuJPK = Convert.ToByte(rvat.TypDokumentuJpk.Id);
                    // The Ids of the selected codes are summed into one value. With no codes
                    // selected, ProceduraJPK is left as the model set it.
                    if (rvat.KodyJpkVat.Count > 0)
                        model.Dane.ProceduraJPK = rvat.KodyJpkVat.Sum(a => a.Id);

                    //Pozycje
                    model.UtworzPozycjeDomyslne();
                    // Input lines with the same rate accumulate. For example, lines with netto 100
                    // and 50 at one rate raise that position's netto by 150.
                    foreach(var poz in rvat.Pozycje)
                    {
                        // Single throws unless exactly one default position has this rate, and the
                        // whole create then returns false.
                        var el = model.Dane.Pozycje.Where(p => p.Stawka.Id == (System.Guid)poz.IdStawka).Single();
                        el.Netto += poz.KwotaNetto;
                        el.VAT += poz.KwotaVat;
                    }
                    //Pozycje

                    if (!model.Zapisz())
                        throw new Exception(model.WypiszBledy());

                    // Both values are read before the using block disposes the model.
                    return_item.Id = model.Dane.Id.ToString();
                    return_item.NrDokumentu = model.Dane.NumerDokumentu;
                }

                // Set only after a successful save, so a false return leaves ReturnObject
                // untouched.
                ReturnObject = return_item;
                
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }
    }
}
