namespace Meltalix.Robotyzacja.KrsSchema.JM {
    using System.Xml.Serialization;

    // Gałęzie sprawozdania jednostki małej (załącznik nr 5 ustawy o rachunkowości) czytane przez dokumenty KRS,
    // w kształcie klas generowanych ze schematu; elementów nieopisanych tu XmlSerializer nie czyta.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public enum TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala {
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala() {
            this.P_1 = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1();
            this.P_3 = new TOkres();
        }
        /// <remarks/>
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 P_1 { get; set; }
        /// <remarks/>
        public TOkres P_3 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 {
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1() {
            this.P_1A = new TNazwaSiedziba();
            this.P_1B = new TAdresZOpcZagranicznym();
        }
        /// <remarks/>
        public TNazwaSiedziba P_1A { get; set; }
        /// <remarks/>
        public TAdresZOpcZagranicznym P_1B { get; set; }
        /// <remarks/>
        public string P_1C { get; set; }
        /// <remarks/>
        public string P_1D { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna() {
            this.P_1 = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1();
        }
        /// <remarks/>
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 {
        /// <remarks/>
        public string P_1D { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala {
        public JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala() {
            this.InformacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
        }
        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class BilansJednostkaMala {
        public BilansJednostkaMala() {
            this.Aktywa = new BilansJednostkaMalaAktywa();
            this.Pasywa = new BilansJednostkaMalaPasywa();
        }
        /// <remarks/>
        public BilansJednostkaMalaAktywa Aktywa { get; set; }
        /// <remarks/>
        public BilansJednostkaMalaPasywa Pasywa { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class BilansJednostkaMalaAktywa : TKwotyPozycji {
        public BilansJednostkaMalaAktywa() {
            this.Aktywa_A = new BilansJednostkaMalaAktywaAktywa_A();
            this.Aktywa_B = new BilansJednostkaMalaAktywaAktywa_B();
        }
        /// <remarks/>
        public BilansJednostkaMalaAktywaAktywa_A Aktywa_A { get; set; }
        /// <remarks/>
        public BilansJednostkaMalaAktywaAktywa_B Aktywa_B { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class BilansJednostkaMalaPasywaPasywa_A : TKwotyPozycji {
        public BilansJednostkaMalaPasywaPasywa_A() {
            this.Pasywa_A_I = new TPozycjaSprawozdania();
            this.Pasywa_A_II = new TPozycjaSprawozdania();
        }
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_A_I { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_A_II { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class BilansJednostkaMalaPasywaPasywa_B : TKwotyPozycji {
        public BilansJednostkaMalaPasywaPasywa_B() {
            this.Pasywa_B_IV = new TPozycjaSprawozdania();
        }
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_B_IV { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class RZiSJednostkaMala {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", typeof(RZiSJednostkaMalaRZiSKalk))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", typeof(RZiSJednostkaMalaRZiSPor))]
        public object Item { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class RZiSJednostkaMalaRZiSPor : TKwotyPozycji {
        public RZiSJednostkaMalaRZiSPor() {
            this.A = new TPozycjaSprawozdania();
            this.B = new TPozycjaSprawozdania();
            this.D = new RZiSJednostkaMalaRZiSPorD();
            this.E = new RZiSJednostkaMalaRZiSPorE();
            this.F = new RZiSJednostkaMalaRZiSPorF();
            this.G = new RZiSJednostkaMalaRZiSPorG();
            this.H = new TPozycjaSprawozdania();
            this.I = new TPozycjaSprawozdania();
            this.J = new TPozycjaSprawozdania();
        }
        /// <remarks/>
        public TPozycjaSprawozdania A { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania B { get; set; }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSPorD D { get; set; }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSPorE E { get; set; }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSPorF F { get; set; }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSPorG G { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania H { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania I { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania J { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury")]
    public partial class RZiSJednostkaMalaRZiSKalk : TKwotyPozycji {
        public RZiSJednostkaMalaRZiSKalk() {
            this.A = new TPozycjaSprawozdania();
            this.B = new TPozycjaSprawozdania();
            this.D = new TPozycjaSprawozdania();
            this.E = new TPozycjaSprawozdania();
            this.F = new TPozycjaSprawozdania();
            this.G = new TPozycjaSprawozdania();
            this.H = new TPozycjaSprawozdania();
            this.I = new TPozycjaSprawozdania();
            this.J = new TPozycjaSprawozdania();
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
        public TPozycjaSprawozdania F { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania G { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania H { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania I { get; set; }
        /// <remarks/>
        public TPozycjaSprawozdania J { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInna {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInna {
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
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaPrzeplywyBezpBB_IIB_II_3 : TKwotyPozycji {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaPrzeplywyPosrCC_II : TKwotyPozycji {
    }
}
