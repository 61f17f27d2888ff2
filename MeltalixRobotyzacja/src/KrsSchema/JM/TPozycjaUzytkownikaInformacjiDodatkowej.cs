namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaUzytkownikaInformacjiDodatkowej
    {

        private string nazwaPozycjiField;

        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;

        private List<TPozycjaUzytkownikaInformacjiDodatkowej> podpozycjaField;

        public TPozycjaUzytkownikaInformacjiDodatkowej()
        {
            this.podpozycjaField = new List<TPozycjaUzytkownikaInformacjiDodatkowej>();
            this.kwotyField = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
        }

        public string NazwaPozycji
        {
            get
            {
                return this.nazwaPozycjiField;
            }
            set
            {
                this.nazwaPozycjiField = value;
            }
        }

        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty
        {
            get
            {
                return this.kwotyField;
            }
            set
            {
                this.kwotyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public List<TPozycjaUzytkownikaInformacjiDodatkowej> Podpozycja
        {
            get
            {
                return this.podpozycjaField;
            }
            set
            {
                this.podpozycjaField = value;
            }
        }
    }
}
