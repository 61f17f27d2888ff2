using System;

namespace DalreFen.WyciagBnk.Classes
{
    /// <summary>Pozycja (operacja) wyciągu bankowego.</summary>
    public class Pozycja
    {
        public DateTime DataOperacji { get; set; }
        public DateTime DataKsiegowania { get; set; }
        /// <summary>Kwota ze znakiem: uznanie dodatnie, obciążenie ujemne.</summary>
        public decimal Kwota { get; set; }
        public string TypOperacji { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public string NazwaKontrahenta { get; set; } = string.Empty;
        public string AdresKontrahenta { get; set; } = string.Empty;
        /// <summary>Numer banku kontrahenta (8 cyfr NRB).</summary>
        public string NrBankuKontrahenta { get; set; } = string.Empty;
        /// <summary>Numer rachunku kontrahenta w banku (16 ostatnich cyfr NRB).</summary>
        public string NrRahunkuKontrahenta { get; set; } = string.Empty;
        /// <summary>Pełny numer rachunku kontrahenta.</summary>
        public string NrKontaKontrahenta { get; set; } = string.Empty;

        /// <summary>"C" dla uznania, "D" dla obciążenia.</summary>
        public string ZnakOperacji()
        {
            return Kwota < 0 ? "D" : "C";
        }
    }
}
