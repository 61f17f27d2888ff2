/*
 * Creates a company record through the Sfera object model from a counterparty item and reports the
 * new record's Id. Create converts the input when it is not exactly KontrahentInsertNexoItem,
 * opens a new company, fills in its name, tax numbers and primary address, and adds email and
 * phone contacts when given. It then saves. The Id string goes to both IdFk and ReturnObject. Any
 * exception thrown inside the try, a failed save included, becomes a false return with its message
 * in Error.
 */
using Meltalix.Data.Interfaces;
using Common.InsertNexo.Classes;
using InsERT.Moria.Klienci;
using System;
using InsERT.Moria.ModelDanych;
using Common.InsertNexo;
using Meltalix.Data.Items;

namespace Common.InsertNexo.Creators
{
    public class PodmiotInsertNexoCreator : InsertNexoBaseCreator, ICreatorItem
    {
        public PodmiotInsertNexoCreator(IProgramFKClass program) : base(program)
        {

        }
        public override bool Create(IAddedObject add_object)
        {
            // Only an exact KontrahentInsertNexoItem is used as is. Any other type, a subclass
            // included, is cast to KontrahentItem and converted. A type that is not a
            // KontrahentItem throws here, before the try, so the caller gets the exception instead
            // of a false return.
            KontrahentInsertNexoItem podmiot = add_object.GetType() == typeof(KontrahentInsertNexoItem) ? (KontrahentInsertNexoItem)add_object : Common.Functions.Converters.As<KontrahentInsertNexoItem>((KontrahentItem)add_object);

            try
            {
                // All three services come from the Sfera session reached through the base class.
                InsERT.Moria.Klienci.IPodmioty iPodmioty = this.InsertNexo.Sfera.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                ITypyAdresu iTypyAdresu = this.InsertNexo.Sfera.PodajObiektTypu<ITypyAdresu>();
                IRodzajeKontaktu iKontakty = this.InsertNexo.Sfera.PodajObiektTypu<IRodzajeKontaktu>();

                // The using block disposes the company after saving, so its Id must be read inside
                // the block.
                using (IPodmiot firma = iPodmioty.UtworzFirme())
                {
                    AdresPodmiotu biuro = null;

                    firma.AutoSymbol();
                    firma.Dane.NazwaSkrocona = podmiot.NazwaSkrot;
                    firma.Dane.Firma.Nazwa = podmiot.Nazwa;
                    firma.Dane.NIP = podmiot.NIP;
                    firma.Dane.Firma.REGON = podmiot.Regon;
                    
                    // Reuses the existing primary address, or else adds one of the default main
                    // type, so the address fields below always have a target.
                    if(firma.Dane.AdresPodstawowy == null)
                    {
                        biuro = firma.DodajAdres(iTypyAdresu.DaneDomyslne.Glowny);
                    }
                    else
                    {
                        biuro = firma.Dane.AdresPodstawowy;
                    }

                    //Adres Podmiotu
                    biuro.Szczegoly.Ulica = podmiot.Ulica;
                    biuro.Szczegoly.NrDomu = podmiot.NrDomu;
                    biuro.Szczegoly.NrLokalu = podmiot.NrLokalu;
                    biuro.Szczegoly.KodPocztowy = podmiot.KodPocztowy;
                    biuro.Szczegoly.Miejscowosc = podmiot.Miejscowosc;
                    //Adres Podmiotu

                    
                    //Kontakty
                    if (!String.IsNullOrEmpty(podmiot.Email))
                    {
                        // A contact is added only for a non-empty value, so null and "" add
                        // nothing. The phone contact below follows the same rule.
                        Kontakt email = new Kontakt()
                        {
                            Rodzaj = iKontakty.DaneDomyslne.Email,
                            Wartosc = podmiot.Email
                        };
                        firma.Dane.Kontakty.Add(email);
                    }


                    if (!String.IsNullOrEmpty(podmiot.Telefon))
                    {
                        Kontakt telefon = new Kontakt()
                        {
                            Rodzaj = iKontakty.DaneDomyslne.Telefon,
                            Wartosc = podmiot.Telefon
                        };
                        firma.Dane.Kontakty.Add(telefon);
                    }
                    //Kontakty

                    if (!firma.Zapisz())
                        throw new Exception(firma.WypiszBledy());

                    // The Id exists only once Zapisz has succeeded, because a failed save throws
                    // just above.
                    IdFk = firma.Dane.Id.ToString();

                    ReturnObject = IdFk;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only the message is kept. For a failed save, it holds the text from WypiszBledy.
                Error = ex.Message;
                return false;
            }
        }
    }
}
