using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    /// <summary>Wynik wyszukiwania w systemie Fk</summary>
    public class SearchInFkResultItem
    {
        /// <summary>Nazwa klienta</summary>
        public string KlientName { get; set; } = string.Empty;

        /// <summary>Login klienta w Fk</summary>
        public string KlientLoginFk { get; set; } = string.Empty;

        /// <summary>Lista dokumentów klienta wyszukanych we Fk.</summary>
        public List<ProgramFkItems.RejestrVatItem> Dokumenty { get; set; } = new List<ProgramFkItems.RejestrVatItem>();
    }
}
