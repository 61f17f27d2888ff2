// Zamiennik SDK InsERT nexo (kod zewnętrzny, którego tu nie ma): definicje dokumentów (InsERT.Moria.Dokumenty.Logistyka).
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;

namespace InsERT.Moria.Dokumenty.Logistyka
{
    public interface IDefinicjeDokumentow
    {
        IDaneObiektow<DefinicjaDokumentu> Dane { get; }
    }

    internal sealed class DefinicjeDokumentowWPamieci : IDefinicjeDokumentow
    {
        private readonly FirmaWPamieci firma;

        public DefinicjeDokumentowWPamieci(FirmaWPamieci firma)
        {
            this.firma = firma;
        }

        public IDaneObiektow<DefinicjaDokumentu> Dane => firma.Dane(() => firma.DefinicjeDokumentow);
    }
}
