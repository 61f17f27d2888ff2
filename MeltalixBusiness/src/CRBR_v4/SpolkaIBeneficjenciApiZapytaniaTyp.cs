using System.Xml.Serialization;

namespace Meltalix.Business.CRBR_v4
{
    /// <summary>Spółka z Centralnego Rejestru Beneficjentów Rzeczywistych i jej beneficjenci.</summary>
    public class SpolkaIBeneficjenciApiZapytaniaTyp
    {
        [XmlArrayItem("BeneficjentRzeczywisty", IsNullable = false)]
        public BeneficjentRzeczywistyTyp[] ListaBeneficjentowRzeczywistych { get; set; }
    }

    /// <summary>Beneficjent rzeczywisty: elementy danych osoby w kolejności z rejestru.</summary>
    public class BeneficjentRzeczywistyTyp
    {
        [XmlElement("Imie", typeof(string))]
        [XmlElement("Nazwisko", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }

    /// <summary>Nazwy elementów danych beneficjenta.</summary>
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        Imie,
        Nazwisko
    }

}
