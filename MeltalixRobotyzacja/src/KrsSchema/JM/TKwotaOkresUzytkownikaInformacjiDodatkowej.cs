namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkresUzytkownikaInformacjiDodatkowej
    {

        private string nazwaPozycjiField;

        private TKwotaOkresInformacjiDodatkowej kwotyField;

        private List<TKwotaOkresUzytkownikaInformacjiDodatkowej> podpozycjaField;

        public TKwotaOkresUzytkownikaInformacjiDodatkowej()
        {
            this.podpozycjaField = new List<TKwotaOkresUzytkownikaInformacjiDodatkowej>();
            this.kwotyField = new TKwotaOkresInformacjiDodatkowej();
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

        public TKwotaOkresInformacjiDodatkowej Kwoty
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
        public List<TKwotaOkresUzytkownikaInformacjiDodatkowej> Podpozycja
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
