using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Meltalix.Business.ViesService
{
    /// <summary>Klient SOAP usługi VIES Komisji Europejskiej (checkVatService) sprawdzającej numery VAT UE (adres w <see cref="SoapHttpClientProtocol.Url"/>).</summary>
    [WebServiceBinding(Name = "checkVatBinding", Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat")]
    public class checkVatService : SoapHttpClientProtocol
    {
        private const string Ns = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        /// <summary>Sprawdza numer VAT UE: czy jest ważny, nazwa i adres podmiotu (wiersze adresu rozdzielone "\n"). Zwraca datę zapytania.</summary>
        [SoapDocumentMethod("", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("requestDate", DataType = "date")]
        public DateTime checkVat(ref string countryCode, ref string vatNumber, out bool valid, out string name, out string address)
        {
            var results = Invoke("checkVat", new object[] { countryCode, vatNumber });
            countryCode = (string)results[1];
            vatNumber = (string)results[2];
            valid = (bool)results[3];
            name = (string)results[4];
            address = (string)results[5];
            return (DateTime)results[0];
        }
    }
}
