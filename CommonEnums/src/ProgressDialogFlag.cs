namespace Common.Enums
{
    /// <summary>Rodzaj zdarzenia okna postępu.</summary>
    public enum ProgressDialogFlag
    {
        /// <summary>Początek: liczba kroków.</summary>
        Init,
        /// <summary>Kolejny krok lub komunikat.</summary>
        Progress,
        /// <summary>Błąd.</summary>
        Error,
        /// <summary>Koniec działania.</summary>
        End
    }
}
