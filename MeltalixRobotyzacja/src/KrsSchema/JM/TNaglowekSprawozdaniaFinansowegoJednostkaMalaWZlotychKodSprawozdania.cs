namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania()
        {
            this.kodSystemowyField = "SFJMAZ (1)";
            this.wersjaSchemyField = "1-2";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
