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

    /// <summary>Słowniki firmy w pamięci: stawki VAT, waluty, opisy operacji.</summary>
    internal sealed class SlownikiWPamieci : IStawkiVat, Waluty.IWaluty, Ksiegowosc.IOpisyOperacjiGospodarczych
    {
        private readonly FirmaWPamieci firma;

        public SlownikiWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        IDaneObiektow<StawkaVat> IStawkiVat.Dane => firma.Dane(() => firma.StawkiVat);

        IDaneObiektow<Waluta> Waluty.IWaluty.Dane => firma.Dane(() => firma.Waluty);

        IDaneObiektow<OpisOperacjiGospodarczej> Ksiegowosc.IOpisyOperacjiGospodarczych.Dane => firma.Dane(() => firma.Opisy);
    }
}

namespace InsERT.Moria.Waluty
{
    public interface IWaluty
    {
        IDaneObiektow<Waluta> Dane { get; }
    }
}

namespace InsERT.Moria.Ksiegowosc
{
    public interface IOpisyOperacjiGospodarczych
    {
        IDaneObiektow<OpisOperacjiGospodarczej> Dane { get; }
    }
}

namespace InsERT.Moria.Allegro
{
    // Przestrzeń importowana przez InsertNexoClass; wywołujący nie używają z niej żadnego typu.
    internal static class ZnacznikPrzestrzeni
    {
    }
}
