#pragma warning disable 1591

namespace Meltalix.Business.MeltalixService
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Klient SOAP usługi fakturowania online MeltalixLite (operacje, których używa program). Adres usługi: <see cref="SoapHttpClientProtocol.Url"/>.
    /// </summary>
    [WebServiceBinding(Name = "MeltalixLiteBinding", Namespace = MeltalixLiteService.Ns)]
    public partial class MeltalixLiteService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The SOAPAction of each operation is Ns, '#' and the operation name, for example
        /// urn:MeltalixLite#login.
        /// </summary>
        public const string Ns = "urn:MeltalixLite";

        /// <summary>Logowanie biura kluczem API; zwraca klucz sesji.</summary>
        [SoapDocumentMethod(Ns + "#login", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string login(string apiKey, out string status)
        {
            // Only apiKey is sent; the out status is filled from the second response element, not
            // from the request.
            object[] results = Invoke("login", new object[] { apiKey });
            status = (string)results[1];
            return (string)results[0];
        }

        /// <summary>Faktury wystawione przez firmę o podanym NIP w danym miesiącu (miesiąc bez zera wiodącego).</summary>
        [SoapDocumentMethod(Ns + "#getInvoicesEx3", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public invoiceEx3[] getInvoicesEx3(string sessionKey, string apiKey, string month, string year, string nip, out string status)
        {
            // Values are sent as text in parameter order after the two keys; month is passed as
            // "3" for March, and the object array must keep the order of the parameter list.
            object[] results = Invoke("getInvoicesEx3", new object[] { sessionKey, apiKey, month, year, nip });
            status = (string)results[1];
            return (invoiceEx3[])results[0];
        }

        /// <summary>Oznacza fakturę jako pobraną przez biuro.</summary>
        [SoapDocumentMethod(Ns + "#setInvoiceStatus", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool setInvoiceStatus(string sessionKey, string apiKey, string invoiceId, out string status)
        {
            object[] results = Invoke("setInvoiceStatus", new object[] { sessionKey, apiKey, invoiceId });
            status = (string)results[1];
            return (bool)results[0];
        }
    }

    /// <summary>Faktura usługi online (wszystkie wartości jako tekst).</summary>
    [XmlType(Namespace = MeltalixLiteService.Ns)]
    public partial class invoiceEx3
    {
        /// <summary>
        /// All values, amounts and dates included, arrive as strings that callers parse themselves;
        /// XmlSerializer matches fields to elements by name in declaration order, so reordering or
        /// renaming fields changes the expected message.
        /// </summary>
        public string id;
        public string type;
        public string number;
        public string issueDate;
        public string saleDate;
        public string paymentDate;
        public string payMethod;
        public string place;
        public string buyerName;
        public string buyerStreet;
        public string buyerNumber;
        public string buyerFlat;
        public string buyerZip;
        public string buyerCity;
        public string buyerNip;
        public string buyerNipType;
        public string net;
        public string vat;
        public string gross;
        public string paid;
        public string notes;
        public string[] gtu;
        public string[] procedures;
        public invoiceLineEx3[] lines;
    }

    /// <summary>Pozycja faktury usługi online.</summary>
    [XmlType(Namespace = MeltalixLiteService.Ns)]
    public partial class invoiceLineEx3
    {
        /// <summary>
        /// Quantities, prices, rates and amounts of a line are also text, parsed by the caller.
        /// </summary>
        public string goodsName;
        public string quantity;
        public string unit;
        public string price;
        public string buyPrice;
        public string net;
        public string vat;
        public string vatRate;
        public string gross;
        public string pkwiu;
    }
}

#pragma warning restore 1591
