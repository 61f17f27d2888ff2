using Common.FK.Items;

namespace Common.Optima
{
    /// <summary>Parametry pracy ze skanami wybrane w oknie logowania do Optimy.</summary>
    public class OptimaLoginResult : LoginDialogResult
    {
        /// <summary>Kategoria dokumentu przenoszona na pozycje zapisu VAT.</summary>
        public bool OdwzorowanieKategorii { get; set; }
        /// <summary>Rodzaj dokumentów na liście na start ("Wszystkie" albo TypRejestruView).</summary>
        public object TypDokumentu { get; set; }
        /// <summary>Szybkie wprowadzanie: bez potwierdzeń w oknie faktury.</summary>
        public bool FasterInput { get; set; }
    }
}
