namespace Meltalix.Robotyzacja.KrsSchema.JM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/JednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A iA_1_1_AField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B iA_1_1_BField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1() {
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.iA_1_1_BField = new ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.iA_1_1_AField = new ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get => this.pozycjaUszczegolawiajaca_1Field;
            set => this.pozycjaUszczegolawiajaca_1Field = value;
        }
        
        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A IA_1_1_A {
            get => this.iA_1_1_AField;
            set => this.iA_1_1_AField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get => this.pozycjaUszczegolawiajaca_2Field;
            set => this.pozycjaUszczegolawiajaca_2Field = value;
        }
        
        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B IA_1_1_B {
            get => this.iA_1_1_BField;
            set => this.iA_1_1_BField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get => this.pozycjaUszczegolawiajaca_3Field;
            set => this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/JednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_1_1_A_1Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_A() {
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.iA_1_1_A_1Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get => this.pozycjaUszczegolawiajaca_1Field;
            set => this.pozycjaUszczegolawiajaca_1Field = value;
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania IA_1_1_A_1 {
            get => this.iA_1_1_A_1Field;
            set => this.iA_1_1_A_1Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get => this.pozycjaUszczegolawiajaca_2Field;
            set => this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/JednostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania iA_1_1_B_1Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1IA_1_1_B() {
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.iA_1_1_B_1Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get => this.pozycjaUszczegolawiajaca_1Field;
            set => this.pozycjaUszczegolawiajaca_1Field = value;
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania IA_1_1_B_1 {
            get => this.iA_1_1_B_1Field;
            set => this.iA_1_1_B_1Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get => this.pozycjaUszczegolawiajaca_2Field;
            set => this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}
