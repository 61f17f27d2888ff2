using System;

namespace Common.FK.Items
{
    /// <summary>Parametry pracy ze skanami wybrane w oknie logowania do programu Fk.</summary>
    public class LoginDialogResult
    {
        /// <summary>Zakres dat dodania dokumentów na liście.</summary>
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        /// <summary>Okres roboczy: domyślny miesiąc VAT nowych zapisów.</summary>
        public DateTime OkresRoboczy { get; set; }
        /// <summary>Pokazywać tylko dokumenty jeszcze niewprowadzone do programu Fk.</summary>
        public bool Niezatwierdzone { get; set; }
        /// <summary>Tryb poprawiania: dokumenty już wprowadzone można otwierać i poprawiać ich dane.</summary>
        public bool TrybPoprawiania { get; set; }
    }
}
