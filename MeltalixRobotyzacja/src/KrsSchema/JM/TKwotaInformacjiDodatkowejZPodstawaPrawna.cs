namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowejZPodstawaPrawna
    {

        private TKwotaInformacjiDodatkowej kwotaField;

        private TPodstawaPrawna podstawaPrawnaField;

        public TKwotaInformacjiDodatkowejZPodstawaPrawna()
        {
            this.podstawaPrawnaField = new TPodstawaPrawna();
            this.kwotaField = new TKwotaInformacjiDodatkowej();
        }

        public TKwotaInformacjiDodatkowej Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }

        public TPodstawaPrawna PodstawaPrawna
        {
            get
            {
                return this.podstawaPrawnaField;
            }
            set
            {
                this.podstawaPrawnaField = value;
            }
        }
    }
}
