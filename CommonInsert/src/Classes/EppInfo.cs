/*
 * Sender and data-range values that DoConvert writes, quoted as text or formatted as dates, into
 * the [INFO] record.
 */
using System;

namespace Common.Insert.Classes
{
    /// <summary>Dane sekcji [INFO] pliku EDI++ (.epp): nadawca i zakres danych.</summary>
    public class EppInfo
    {
        public string Program { get; set; }
        public string KodIdentNadawcy { get; set; }
        public string NadawcaShort { get; set; }
        public string NadawcaName { get; set; }
        public string MiastoNadawcy { get; set; }
        public string KodPocztowyNadawcy { get; set; }
        public string AdresNadawcy { get; set; }
        public string NIP { get; set; }
        /// <summary>
        /// When this is non-empty, the last [INFO] field becomes 1; when it is null or empty, that
        /// field is 0.
        /// </summary>
        public string NipUE { get; set; }
        public string KodMagazynu { get; set; }
        public string NazwaMagazynu { get; set; }
        public string OpisMagazynu { get; set; }
        /// <summary>
        /// This and DaneDataStop cannot be null, so both dates are always written.
        /// </summary>
        public DateTime DaneDataStart { get; set; }
        public DateTime DaneDataStop { get; set; }
        public string WykonujacyKomunikacje { get; set; }
    }
}
