using System;
using System.Globalization;
using System.Linq;
using Common.InsertNexo;
using Common.InsertNexo.Classes;
using Common.InsertNexo.Creators;
using DalreFen.DaneFaktury;
using Common.MojeBiuro;
using Common.MojeBiuro.Class;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View
{
    /// <summary>Wprowadzenie sprawdzonego dokumentu do programu Fk.</summary>
    public static class FakturaKsiegowanie
    {
        /// <summary>
        /// Wprowadza zapis VAT do nexo: kontrahenta szuka po NIP (a bez NIP - po nazwie), nowego zakłada; odmawia, gdy
        /// kontrahent ma już dokument o tym numerze. Dokumentowi ustawia identyfikator zapisu.
        /// </summary>
        public static CommitFvatItem ZaksiegujNexo(InsertNexoClass nexo, ScanDataClass d, PodmiotFaktury podmiot, RejestrVatInsertNexoItem rvat)
        {
            var kontrahent = ZnajdzKontrahenta(nexo, podmiot);
            if (kontrahent == null)
            {
                var creator = new PodmiotInsertNexoCreator(nexo);
                var nowy = NowyKontrahent(podmiot);
                if (!creator.Create(nowy))
                    throw new Exception("Nie założono kontrahenta " + podmiot.Nazwa + ": " + creator.Error);
                nexo.GetKontrahenci();
                kontrahent = nexo.GetKontrahentById<KontrahentItem>(int.Parse(creator.IdFk));
            }

            if (nexo.DocumentExist(rvat.NumerDokumentu, kontrahent.ID))
                throw new Exception($"Dokument {rvat.NumerDokumentu} kontrahenta {kontrahent.Nazwa} jest już w programie Fk.");

            rvat.Podmiot = kontrahent;
            var rvatCreator = new RejestrVatInsertNexoCretor(nexo);
            if (!rvatCreator.Create(rvat))
                throw new Exception("Nie wprowadzono zapisu VAT: " + rvatCreator.Error);

            var zapis = (CreatorRvarReturnItem)rvatCreator.ReturnObject;
            d.DaneFaktury.IdDokProgramFK = zapis.Id;
            d.DaneFaktury.PrzetworzonoPlik = true;
            return new CommitFvatItem { Dane = d, Zaksiegowano = true, IdFk = zapis.Id, NrFvat = zapis.NrDokumentu };
        }

        /// <summary>
        /// Wprowadza fakturę zakupu do MojeBiuro jako wydatek (miesiąc VAT i kwoty w stawkach z danych faktury): sprzedawcę szuka
        /// po NIP (bez NIP - po nazwie), nowego zakłada; odmawia, gdy ma on już dokument o tym numerze. Dokumentowi ustawia id wydatku.
        /// </summary>
        public static CommitFvatItem ZaksiegujMojeBiuro(MojeBiuroClass mb, ScanDataClass d, Faktura f)
        {
            var kontrahent = ZnajdzKontrahenta(mb, f.Kontrahent) ?? mb.DodajKontrahenta(NowyKontrahent(f.Kontrahent));
            if (mb.DocumentExist(f.NumerFaktury, kontrahent.ID))
                throw new Exception($"Dokument {f.NumerFaktury} kontrahenta {kontrahent.Nazwa} jest już w programie Fk.");
            var wydatek = mb.DodajWydatek(new Expense
            {
                ContractorId = kontrahent.ID,
                Fullnumber = f.NumerFaktury,
                Date = f.DataWystawienia.Value,
                VatregisterDate = DateTime.ParseExact(f.OkresVAT, "yyyy-MM-dd", CultureInfo.InvariantCulture),
                Items = f.PozycjeVat.Select(a => new ExpenseItem { VatRate = a.Stawka, Netto = a.Netto, Vat = a.Vat }).ToList()
            });
            d.DaneFaktury.IdDokProgramFK = wydatek.Id.ToString();
            d.DaneFaktury.PrzetworzonoPlik = true;
            return new CommitFvatItem { Dane = d, Zaksiegowano = true, IdFk = d.DaneFaktury.IdDokProgramFK, NrFvat = wydatek.Fullnumber };
        }

        /// <summary>
        /// Wprowadza zapis VAT do programu Fk (enova, Symfonia) na tych samych zasadach co do nexo: kontrahent po NIP
        /// (bez NIP - po nazwie) albo nowy, odmowa dla numeru, który kontrahent już ma.
        /// </summary>
        public static CommitFvatItem ZaksiegujFk(IRejestrVatFKClass fk, ScanDataClass d, PodmiotFaktury podmiot, RejestrVatFkItem rvat)
        {
            var kontrahent = ZnajdzKontrahenta(fk, podmiot) ?? fk.GetKontrahentById<KontrahentItem>(fk.DodajKontrahenta(NowyKontrahent(podmiot)));
            if (fk.DocumentExist(rvat.NumerDokumentu, kontrahent.ID))
                throw new Exception($"Dokument {rvat.NumerDokumentu} kontrahenta {kontrahent.Nazwa} jest już w programie Fk.");

            rvat.Podmiot = kontrahent;
            var zapis = fk.DodajZapisVat(rvat);
            d.DaneFaktury.IdDokProgramFK = zapis.Id;
            d.DaneFaktury.PrzetworzonoPlik = true;
            return new CommitFvatItem { Dane = d, Zaksiegowano = true, IdFk = zapis.Id, NrFvat = zapis.NrDokumentu };
        }

        private static KontrahentItem NowyKontrahent(PodmiotFaktury podmiot)
        {
            return new KontrahentItem
            {
                Nazwa = podmiot.Nazwa,
                NazwaSkrot = podmiot.Nazwa.Length > 40 ? podmiot.Nazwa.Substring(0, 40) : podmiot.Nazwa,
                NIP = podmiot.NIP,
                Ulica = podmiot.Ulica,
                NrDomu = podmiot.NrDomu,
                KodPocztowy = podmiot.KodPocztowy,
                Miejscowosc = podmiot.Miejscowosc
            };
        }

        private static KontrahentItem ZnajdzKontrahenta(IProgramFKClass program, PodmiotFaktury podmiot)
        {
            if (TylkoCyfry(podmiot.NIP).Length > 0)
                return ZnajdzPoNip(program, podmiot.NIP);
            return program.KontrahenciList.OfType<KontrahentItem>().FirstOrDefault(k => string.Equals(k.Nazwa?.Trim(), podmiot.Nazwa?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Kontrahent programu Fk o NIP (porównanie samych cyfr); null, gdy go nie ma albo NIP jest pusty.</summary>
        internal static KontrahentItem ZnajdzPoNip(IProgramFKClass program, string nip)
        {
            var cyfry = TylkoCyfry(nip);
            return cyfry.Length == 0 ? null : program?.KontrahenciList.OfType<KontrahentItem>().FirstOrDefault(k => TylkoCyfry(k.NIP) == cyfry);
        }

        private static string TylkoCyfry(string s)
        {
            return new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
