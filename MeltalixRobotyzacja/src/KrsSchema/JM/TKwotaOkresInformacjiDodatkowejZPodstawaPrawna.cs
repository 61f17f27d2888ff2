namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {

        private TKwotaInformacjiDodatkowejZPodstawaPrawna rbField;

        private TKwotaInformacjiDodatkowej rpField;

        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna()
        {
            this.rpField = new TKwotaInformacjiDodatkowej();
            this.rbField = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
        }

        public TKwotaInformacjiDodatkowejZPodstawaPrawna RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }

        public TKwotaInformacjiDodatkowej RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }
}
