namespace Meltalix.Robotyzacja.KrsSchema.JI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_AAktywa_A_III : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania aktywa_A_III_1Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania aktywa_A_III_2Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania aktywa_A_III_3Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
        
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_III() {
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_III_3Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_III_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_III_1Field = new TPozycjaSprawozdania();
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
        public TPozycjaSprawozdania Aktywa_A_III_1 {
            get {
                return this.aktywa_A_III_1Field;
            }
            set {
                this.aktywa_A_III_1Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_2 {
            get {
                return this.aktywa_A_III_2Field;
            }
            set {
                this.aktywa_A_III_2Field = value;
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
        public TPozycjaSprawozdania Aktywa_A_III_3 {
            get {
                return this.aktywa_A_III_3Field;
            }
            set {
                this.aktywa_A_III_3Field = value;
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
