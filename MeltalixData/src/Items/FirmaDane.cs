using System.Linq;

namespace Meltalix.Data.Items
{
    /// <summary>Dane firmy, do której zalogowano się w programie Fk.</summary>
    public class FirmaDane
    {
        public bool Active { get; set; }
        public string Nazwa1 { get; set; }
        public string NIP { get; set; }
        public string REGON { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string Wojewodztwo { get; set; }
        public string Kraj { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        /// <summary>Nazwa firmy (bazy) w programie Fk.</summary>
        public string NazwaProgramFK { get; set; }
        public string Miejscowosc { get; set; }

        /// <summary>Pełna nazwa firmy.</summary>
        public string Nazwa
        {
            get { return Nazwa1; }
        }

        /// <summary>Ulica z numerem domu i lokalu ("Ulica NrDomu/NrLokalu").</summary>
        public string UlicaNrDomuLokalu
        {
            get
            {
                var adres = string.Join(" ", new[] { Ulica, NrDomu }.Where(s => !string.IsNullOrEmpty(s)));
                return string.IsNullOrEmpty(NrLokalu) ? adres : adres + "/" + NrLokalu;
            }
        }
    }
}
