// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): ewidencja VAT (InsERT.Moria.EwidencjaVAT).
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.EwidencjaVAT
{
    public interface IZapisyWEwidencjiVAT
    {
        /// <summary>
        /// Nowy zapis w ewidencji VAT; trafia do firmy dopiero po Zapisz().
        /// </summary>
        IZapisWEwidencjiVAT Utworz();

        IDaneObiektow<ZapisWEwidencjiVAT> Dane { get; }
    }

    public interface IZapisWEwidencjiVAT : IObiektBiznesowy
    {
        ZapisWEwidencjiVAT Dane { get; }

        void UstawPodmiot(Podmiot podmiot);

        /// <summary>
        /// Zakłada po jednej pustej pozycji na każdą stawkę VAT firmy (poprzednie pozycje usuwa).
        /// </summary>
        void UtworzPozycjeDomyslne();
    }

    public interface ITransakcjeVAT
    {
        IDaneObiektow<TransakcjaVAT> Dane { get; }
    }

    public interface IRejestryVAT
    {
        IDaneObiektow<RejestrVAT> Dane { get; }
    }

    public enum RodzajZakupowVAT
    {
        Krajowy,
        ImportWW,
        EksportKraj
    }

    public enum RodzajOdliczeniaZakupu
    {
        KosztyZwiazaneZFunkcjonowaniemPojazdow,
        NabyciePaliw,
        Dzialalnosc
    }

    /// <summary>
    /// Procedury JPK_VAT; zapis trzyma ich sumę w ProceduraJPK.
    /// </summary>
    [Flags]
    public enum ProceduryJpkVat
    {
        MechanizmPodzielonejPlatnosci = 1,
        ImportTowarow = 2
    }

    internal sealed class ZapisyWEwidencjiVATWPamieci : IZapisyWEwidencjiVAT
    {
        private readonly FirmaWPamieci firma;

        public ZapisyWEwidencjiVATWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IZapisWEwidencjiVAT Utworz() => new ZapisWEwidencjiVATWPamieci(firma);

        public IDaneObiektow<ZapisWEwidencjiVAT> Dane => firma.Dane(() => firma.ZapisyVat);
    }

    internal sealed class ZapisWEwidencjiVATWPamieci : ObiektBiznesowyWPamieci<ZapisWEwidencjiVAT>, IZapisWEwidencjiVAT
    {
        public ZapisWEwidencjiVATWPamieci(FirmaWPamieci firma) : base(firma, new ZapisWEwidencjiVAT())
        {
        }

        public void UstawPodmiot(Podmiot podmiot)
        {
            Dane.Podmiot = podmiot;
        }

        public void UtworzPozycjeDomyslne()
        {
            lock (firma.Blokada)
            {
                Dane.Pozycje.Clear();
                foreach (var stawka in firma.StawkiVat)
                {
                    Dane.Pozycje.Add(new PozycjaZapisuVAT { Stawka = stawka });
                }
            }
        }

        protected override void Sprawdz(List<string> bledy)
        {
            if (Dane.TypEwidencji != 1 && Dane.TypEwidencji != 2)
                bledy.Add("Nieznany typ ewidencji VAT.");
            if (string.IsNullOrWhiteSpace(Dane.NumerDokumentu))
                bledy.Add("Nie podano numeru dokumentu.");
            if (Dane.DataWystawienia == default(DateTime))
                bledy.Add("Nie podano daty wystawienia.");
            if (Dane.Podmiot == null || !firma.Podmioty.Contains(Dane.Podmiot))
                bledy.Add("Nie wskazano podmiotu zapisanego w firmie.");

            var rejestr = Dane.DaneDodatkowe.Rejestr;
            if (rejestr == null)
                bledy.Add("Nie wskazano rejestru VAT.");
            else if ((rejestr.Typ == 2) != (Dane.TypEwidencji == 2))
                bledy.Add($"Rejestr {rejestr.Symbol} nie pasuje do typu ewidencji.");

            if (Dane.Pozycje.Any(p => p.Stawka == null))
                bledy.Add("Pozycja nie ma stawki VAT.");
            if (!Dane.Pozycje.Any(p => p.Netto != 0 || p.VAT != 0))
                bledy.Add("Zapis nie ma żadnej kwoty.");
        }

        protected override void DodajDoFirmy()
        {
            if (Dane.DaneDodatkowe.Transakcja == null)
                Dane.DaneDodatkowe.Transakcja = Dane.DaneDodatkowe.Rejestr.DomyslnaTransakcja;
            Dane.Id = firma.NowyIdZapisuVat();
            firma.ZapisyVat.Add(Dane);
        }
    }

    internal sealed class TransakcjeVATWPamieci : ITransakcjeVAT
    {
        private readonly FirmaWPamieci firma;

        public TransakcjeVATWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<TransakcjaVAT> Dane => firma.Dane(() => firma.Transakcje);
    }

    internal sealed class RejestryVATWPamieci : IRejestryVAT
    {
        private readonly FirmaWPamieci firma;

        public RejestryVATWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<RejestrVAT> Dane => firma.Dane(() => firma.Rejestry);
    }
}
