using System;
using System.Collections.Generic;
using Common.Enova.Logic;
using Common.Enova.Logic.Classes;
using Common.Enums;
using Common.Scan.View;
using Common.Symfonia;
using Common.Symfonia.Classes;
using DalreFen.DaneFaktury;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Xunit;

namespace Meltalix.Tests
{
    public class EnovaSymfoniaTests
    {
        private static T Zaloguj<T>() where T : IProgramFKClass, new()
        {
            var fk = new T();
            Assert.True(fk.Zaloguj(null, "F" + Guid.NewGuid().ToString("N").Substring(0, 8), "Admin", "", false, null, out string err), err);
            return fk;
        }

        private static RejestrVatFkItem Zapis(IRejestrVatFKClass fk, TypRejestru typ, string nr, DateTime okres) => new RejestrVatFkItem
        {
            Typ = typ,
            NumerDokumentu = nr,
            DataWystawienia = okres.AddDays(4),
            DataOperacji = okres.AddDays(4),
            OkresVat = okres,
            Rejestr = fk.GetRejestryVat(typ)[0],
            Pozycje = new List<PozycjaVatBase>
            {
                new PozycjaVatBase(fk.StawkiVat) { IdStawka = fk.StawkiVat[0].ID, KwotaNetto = 100m },
                new PozycjaVatBase(fk.StawkiVat) { IdStawka = fk.StawkiVat[1].ID, KwotaNetto = 50m }
            }
        };

        private static readonly PodmiotFaktury hurtownia = new PodmiotFaktury { Nazwa = "Hurtownia Mąki", NIP = "526-025-02-74" };

        [Fact]
        public void PostToEnova_ReadBackByGetRVatByID_SameNumberRefused()
        {
            var enova = Zaloguj<EnovaClass>();
            var d = new ScanDataClass(new DaneFaktury());
            FakturaKsiegowanie.ZaksiegujFk(enova, d, hurtownia, Zapis(enova, TypRejestru.Zakup, "FZ/7", new DateTime(2025, 3, 1)));

            var rv = enova.GetRVatByID<RejestrVatEnovaItem>(d.DaneFaktury.IdDokProgramFK);
            Assert.Equal(("FZ/7", new DateTime(2025, 3, 5), 150m, 27m, 177m), (rv.NumerDokumentu, rv.DataOperacji, rv.RazemNetto, rv.RazemVat, rv.RazemBrutto));
            var ex = Assert.ThrowsAny<Exception>(() => FakturaKsiegowanie.ZaksiegujFk(enova, new ScanDataClass(new DaneFaktury()),
                new PodmiotFaktury { Nazwa = "Mąka", NIP = "5260250274" }, Zapis(enova, TypRejestru.Zakup, "FZ/7", new DateTime(2025, 3, 1))));
            Assert.Contains("już w programie Fk", ex.Message);
            Assert.Single(enova.KontrahenciList);
        }

        [Fact]
        public void PostToSymfonia_NumberedInFiscalYear_ReadBackOnlyInThatYear()
        {
            var symfonia = Zaloguj<SageFiKClass>();
            var rok = DateTime.Today.Year - 1;
            symfonia.SetRokObrachunkowy(new DateTime(rok, 3, 1));
            var d = new ScanDataClass(new DaneFaktury());
            var item = FakturaKsiegowanie.ZaksiegujFk(symfonia, d, hurtownia, Zapis(symfonia, TypRejestru.Sprzedaz, "FS/1", new DateTime(rok, 3, 1)));

            Assert.Equal($"RSP/1/{rok}", item.NrFvat);
            var rv = (RejestrVatSymfoniaItem)symfonia.GetDocumentById(d.DaneFaktury.IdDokProgramFK, item.NrFvat);
            Assert.Equal(("FS/1", 177m), (rv.NumerDokumentu, rv.RazemBrutto));

            symfonia.RokObrachunkowy = DateTime.Today.Year.ToString();
            Assert.Null(symfonia.GetDocumentById(d.DaneFaktury.IdDokProgramFK, item.NrFvat));
            var ex = Assert.ThrowsAny<Exception>(() => FakturaKsiegowanie.ZaksiegujFk(symfonia, new ScanDataClass(new DaneFaktury()), hurtownia,
                Zapis(symfonia, TypRejestru.Sprzedaz, "FS/2", new DateTime(rok, 4, 1))));
            Assert.Contains("poza rokiem obrachunkowym", ex.Message);
        }
    }
}
