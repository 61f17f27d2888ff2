namespace Meltalix.Robotyzacja.KrsSchema.JI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_I : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_B_I_1Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_2 pasywa_B_I_2Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        
        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_3 pasywa_B_I_3Field;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_I() {
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_I_3Field = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_3();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_I_2Field = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_2();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.pasywa_B_I_1Field = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania Pasywa_B_I_1 {
            get {
                return this.pasywa_B_I_1Field;
            }
            set {
                this.pasywa_B_I_1Field = value;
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_2 Pasywa_B_I_2 {
            get {
                return this.pasywa_B_I_2Field;
            }
            set {
                this.pasywa_B_I_2Field = value;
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_3 Pasywa_B_I_3 {
            get {
                return this.pasywa_B_I_3Field;
            }
            set {
                this.pasywa_B_I_3Field = value;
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
    }
}
