namespace Meltalix.Robotyzacja.KrsSchema.JI {
    using System.Xml.Serialization;

    // Korzeń sprawozdania jednostki innej (załącznik nr 1 ustawy o rachunkowości) i gałęzie czytane przez dokumenty KRS,
    // w kształcie klas generowanych ze schematu; elementów nieopisanych tu XmlSerializer nie czyta.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych", IsNullable=false)]
    public partial class JednostkaInna {
        public JednostkaInna() {
            this.Naglowek = new TNaglowekSprawozdaniaFinansowego();
            this.WprowadzenieDoSprawozdaniaFinansowego = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            this.Bilans = new BilansJednostkaInna();
            this.RZiS = new RZiSJednostkaInna();
            this.DodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
        }
        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowego Naglowek { get; set; }
        /// <remarks/>
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; }
        /// <remarks/>
        public BilansJednostkaInna Bilans { get; set; }
        /// <remarks/>
        public RZiSJednostkaInna RZiS { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednstkaInna")]
        public JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego {
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego() {
            this.P_1 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
            this.P_3 = new TOkres();
        }
        /// <remarks/>
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 { get; set; }
        /// <remarks/>
        public TOkres P_3 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public partial class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 {
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1() {
            this.P_1A = new TNazwaSiedziba();
            this.P_1B = new TAdresZOpcZagranicznym();
        }
        /// <remarks/>
        public TNazwaSiedziba P_1A { get; set; }
        /// <remarks/>
        public TAdresZOpcZagranicznym P_1B { get; set; }
        /// <remarks/>
        public string P_1D { get; set; }
        /// <remarks/>
        public string P_1E { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public partial class JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna {
        public JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna() {
            this.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
        }
        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RZiSJednostkaInna {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", typeof(RZiSJednostkaInnaRZiSKalk))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", typeof(RZiSJednostkaInnaRZiSPor))]
        public object Item { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSPor : TKwotyPozycji {
        public RZiSJednostkaInnaRZiSPor() {
            this.A = new TPozycjaSprawozdania();
            this.B = new TPozycjaSprawozdania();
            this.D = new TPozycjaSprawozdania();
            this.E = new TPozycjaSprawozdania();
            this.G = new TPozycjaSprawozdania();
            this.H = new TPozycjaSprawozdania();
            this.I = new TPozycjaSprawozdania();
            this.J = new TPozycjaSprawozdania();
            this.L = new TPozycjaSprawozdania();
        }
        /// <remarks/>
        public TPozycjaSprawozdania A { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania B { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania D { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania E { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania G { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania H { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania I { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania J { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania L { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalk : TKwotyPozycji {
        public RZiSJednostkaInnaRZiSKalk() {
            this.A = new TPozycjaSprawozdania();
            this.L = new TPozycjaSprawozdania();
            this.O = new TPozycjaSprawozdania();
        }
        /// <remarks/>
        public TPozycjaSprawozdania A { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania L { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania O { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IV : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaPrzeplywyBezpCC_I : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaPrzeplywyBezpCC_II : TKwotyPozycji {
    }
}
