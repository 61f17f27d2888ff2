namespace Meltalix.Robotyzacja.KrsSchema.JI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_B_II_3_AField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_B_II_3_BField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania pasywa_B_II_3_CField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
        
        private TPozycjaSprawozdania pasywa_B_II_3_DField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;
        
        private TPozycjaSprawozdania pasywa_B_II_3_EField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6Field;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3() {
            this.pozycjaUszczegolawiajaca_6Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_II_3_EField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_II_3_DField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_II_3_CField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_II_3_BField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_II_3_AField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_A {
            get {
                return this.pasywa_B_II_3_AField;
            }
            set {
                this.pasywa_B_II_3_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_B {
            get {
                return this.pasywa_B_II_3_BField;
            }
            set {
                this.pasywa_B_II_3_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_C {
            get {
                return this.pasywa_B_II_3_CField;
            }
            set {
                this.pasywa_B_II_3_CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_D {
            get {
                return this.pasywa_B_II_3_DField;
            }
            set {
                this.pasywa_B_II_3_DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_E {
            get {
                return this.pasywa_B_II_3_EField;
            }
            set {
                this.pasywa_B_II_3_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this.pozycjaUszczegolawiajaca_6Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_6Field = value;
            }
        }
    }
}
