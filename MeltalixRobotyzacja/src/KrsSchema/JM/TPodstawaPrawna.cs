namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TPodstawaPrawna
    {

        private string artField;

        private string ustField;

        private string pktField;

        private string litField;

        public string Art
        {
            get
            {
                return this.artField;
            }
            set
            {
                this.artField = value;
            }
        }

        public string Ust
        {
            get
            {
                return this.ustField;
            }
            set
            {
                this.ustField = value;
            }
        }

        public string Pkt
        {
            get
            {
                return this.pktField;
            }
            set
            {
                this.pktField = value;
            }
        }

        public string Lit
        {
            get
            {
                return this.litField;
            }
            set
            {
                this.litField = value;
            }
        }
    }
}
