// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): słowniki firmy (stawki VAT, waluty, opisy operacji).
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Slowniki
{
    public interface IStawkiVat
    {
        IDaneObiektow<StawkaVat> Dane { get; }
    }

    internal sealed class StawkiVatWPamieci : IStawkiVat
    {
        private readonly FirmaWPamieci firma;

        public StawkiVatWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<StawkaVat> Dane => firma.Dane(() => firma.StawkiVat);
    }
}

namespace InsERT.Moria.Waluty
{
    public interface IWaluty
    {
        IDaneObiektow<Waluta> Dane { get; }
    }

    internal sealed class WalutyWPamieci : IWaluty
    {
        private readonly FirmaWPamieci firma;

        public WalutyWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<Waluta> Dane => firma.Dane(() => firma.Waluty);
    }
}

namespace InsERT.Moria.Ksiegowosc
{
    public interface IOpisyOperacjiGospodarczych
    {
        IDaneObiektow<OpisOperacjiGospodarczej> Dane { get; }
    }

    internal sealed class OpisyOperacjiGospodarczychWPamieci : IOpisyOperacjiGospodarczych
    {
        private readonly FirmaWPamieci firma;

        public OpisyOperacjiGospodarczychWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<OpisOperacjiGospodarczej> Dane => firma.Dane(() => firma.Opisy);
    }
}

namespace InsERT.Moria.Allegro
{
    // Przestrzeń importowana przez InsertNexoClass; wywołujący nie używają z niej żadnego typu.
    internal static class ZnacznikPrzestrzeni
    {
    }
}
