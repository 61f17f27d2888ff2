#pragma warning disable 1591

namespace Meltalix.ENadawcaService
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Klient SOAP usługi Elektroniczny Nadawca Poczty Polskiej (operacje, których używa program).
    /// Adres: <see cref="SoapHttpClientProtocol.Url"/>, logowanie: HTTP Basic (<see cref="System.Web.Services.Protocols.WebClientProtocol.Credentials"/>).
    /// </summary>
    [WebServiceBinding(Name = "ElektronicznyNadawcaBinding", Namespace = ElektronicznyNadawca.Ns)]
    public partial class ElektronicznyNadawca : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used both as the binding namespace and as the prefix of each SOAPAction in this client,
        /// so changing it changes every request.
        /// </summary>
        public const string Ns = "http://e-nadawca.poczta-polska.pl";

        /// <summary>Usuwa z bufora przesyłki o podanych guid; zwraca błędy (pusta tablica: bez błędów).</summary>
        [SoapDocumentMethod(Ns + "/clearEnvelopeByGuids", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("error", Form = XmlSchemaForm.Unqualified)]
        public errorType[] clearEnvelopeByGuids([XmlElement("guid", Form = XmlSchemaForm.Unqualified)] string[] guid,
            [XmlElement(Form = XmlSchemaForm.Unqualified)] int idBufor, [XmlIgnore] bool idBuforSpecified)
        {
            // idBuforSpecified follows the XmlSerializer Specified convention: when it is false,
            // idBufor is left out of the request instead of being sent as 0.
            object[] results = Invoke("clearEnvelopeByGuids", new object[] { guid, idBufor, idBuforSpecified });
            return (errorType[])results[0];
        }

        /// <summary>Przesyłki wysłanego zbioru (koperty) ze stanem i datą nadania.</summary>
        [SoapDocumentMethod(Ns + "/getEnvelopeContentShort", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("przesylka", Form = XmlSchemaForm.Unqualified)]
        public przesylkaShortType[] getEnvelopeContentShort([XmlElement(Form = XmlSchemaForm.Unqualified)] int idEnvelope)
        {
            object[] results = Invoke("getEnvelopeContentShort", new object[] { idEnvelope });
            return (przesylkaShortType[])results[0];
        }
    }

    /// <summary>Błąd operacji dla przesyłki.</summary>
    [XmlType(Namespace = ElektronicznyNadawca.Ns)]
    public partial class errorType
    {
        [XmlAttribute]
        public int errorNumber;

        [XmlAttribute]
        public string errorDesc;

        [XmlAttribute]
        public string guid;
    }

    /// <summary>Przesyłka zbioru: guid, stan i data nadania.</summary>
    [XmlType(Namespace = ElektronicznyNadawca.Ns)]
    public partial class przesylkaShortType
    {
        [XmlAttribute]
        public string guid;

        [XmlAttribute]
        public string numerNadania;

        [XmlAttribute]
        public statusType status;

        /// <summary>
        /// Set by XmlSerializer when the status attribute is present; when it is false, status
        /// keeps the enum default NOWA, which then did not come from the response.
        /// </summary>
        [XmlIgnore]
        public bool statusSpecified;

        /// <summary>
        /// Serialized as xs:date, so only the day is carried; dataNadaniaSpecified tells whether
        /// the attribute was present, as statusSpecified does for status.
        /// </summary>
        [XmlAttribute(DataType = "date")]
        public DateTime dataNadania;

        [XmlIgnore]
        public bool dataNadaniaSpecified;
    }

    /// <summary>Stan przesyłki w zbiorze.</summary>
    [XmlType(Namespace = ElektronicznyNadawca.Ns)]
    public enum statusType
    {
        /// <summary>
        /// Member names are the exact XML values, so renaming one stops that value from being
        /// parsed.
        /// </summary>
        NOWA,
        WYGENEROWANO,
        WYSLANO
    }

    /// <summary>Gabaryt przesyłki listowej.</summary>
    [XmlType(Namespace = ElektronicznyNadawca.Ns)]
    public enum gabarytType
    {
        A,
        G
    }
}

#pragma warning restore 1591
