namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaInformacjiDodatkowej2
    {

        private TKwotaOkresInformacjiDodatkowej kwotaField;

        private List<TKwotaOkresUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;

        public TPozycjaInformacjiDodatkowej2()
        {
            this.pozycjaUzytkownikaField = new List<TKwotaOkresUzytkownikaInformacjiDodatkowej>();
            this.kwotaField = new TKwotaOkresInformacjiDodatkowej();
        }

        public TKwotaOkresInformacjiDodatkowej Kwota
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

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public List<TKwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika
        {
            get
            {
                return this.pozycjaUzytkownikaField;
            }
            set
            {
                this.pozycjaUzytkownikaField = value;
            }
        }
    }
}
