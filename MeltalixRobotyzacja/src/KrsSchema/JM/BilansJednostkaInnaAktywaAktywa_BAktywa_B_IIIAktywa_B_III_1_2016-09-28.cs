namespace Meltalix.Robotyzacja.KrsSchema.JM {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A aktywa_B_III_1_AField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B aktywa_B_III_1_BField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        
        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C aktywa_B_III_1_CField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1() {
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_CField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_BField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_AField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A Aktywa_B_III_1_A {
            get {
                return this.aktywa_B_III_1_AField;
            }
            set {
                this.aktywa_B_III_1_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B Aktywa_B_III_1_B {
            get {
                return this.aktywa_B_III_1_BField;
            }
            set {
                this.aktywa_B_III_1_BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C Aktywa_B_III_1_C {
            get {
                return this.aktywa_B_III_1_CField;
            }
            set {
                this.aktywa_B_III_1_CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
    }
}
