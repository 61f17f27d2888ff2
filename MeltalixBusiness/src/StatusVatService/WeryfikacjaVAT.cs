using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Meltalix.Business.StatusVatService
{
    /// <summary>Klient SOAP usługi Ministerstwa Finansów sprawdzającej status podatnika VAT (adres w <see cref="SoapHttpClientProtocol.Url"/>).</summary>
    [WebServiceBinding(Name = "WeryfikacjaVAT", Namespace = Ns)]
    public class WeryfikacjaVAT : SoapHttpClientProtocol
    {
        /// <summary>Przestrzeń nazw komunikatów usługi.</summary>
        public const string Ns = "http://tempuri.org/";

        /// <summary>Sprawdza status podatnika VAT o podanym numerze NIP.</summary>
        [SoapDocumentMethod(Ns + "SprawdzNIP", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TWynikWeryfikacjiVAT SprawdzNIP(string nip)
        {
            var results = Invoke("SprawdzNIP", new object[] { nip });
            return (TWynikWeryfikacjiVAT)results[0];
        }
    }

    /// <summary>Odpowiedź usługi: kod statusu i komunikat dla użytkownika.</summary>
    [XmlType(Namespace = WeryfikacjaVAT.Ns)]
    public class TWynikWeryfikacjiVAT
    {
        public TKodWeryfikacjiVAT Kod { get; set; }
        public string Komunikat { get; set; }
    }

    /// <summary>Kod statusu podatnika VAT zwracany przez usługę.</summary>
    [XmlType(Namespace = WeryfikacjaVAT.Ns)]
    public enum TKodWeryfikacjiVAT
    {
        /// <summary>Podmiot nie jest zarejestrowany jako podatnik VAT.</summary>
        N,
        /// <summary>Podmiot zarejestrowany jako podatnik VAT zwolniony.</summary>
        ZNA,
        /// <summary>Podmiot zarejestrowany jako podatnik VAT czynny.</summary>
        ZREJ
    }
}
