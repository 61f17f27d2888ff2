namespace Meltalix.Business.Sms
{
    /// <summary>Szablon wiadomości z treścią, w której klucze zamieniono już na wartości.</summary>
    public class SmsDaneClass
    {
        public SmsDaneClass(string rodzaj, string tresc, string wiadomosc, string nazwa, string title)
        {
            Rodzaj = rodzaj;
            Tresc = tresc;
            Wiadomosc = wiadomosc;
            Nazwa = nazwa;
            Title = title;
        }

        /// <summary>Rodzaj szablonu.</summary>
        public string Rodzaj { get; private set; }

        /// <summary>Treść szablonu z kluczami.</summary>
        public string Tresc { get; private set; }

        /// <summary>Wiadomość do wysłania.</summary>
        public string Wiadomosc { get; private set; }

        /// <summary>Nazwa szablonu.</summary>
        public string Nazwa { get; private set; }

        /// <summary>Tytuł wiadomości.</summary>
        public string Title { get; private set; }
    }
}
