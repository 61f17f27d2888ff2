#pragma warning disable 1591

namespace Meltalix.Robotyzacja.KrsSchema.JI {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania aktywa_B_II_2_A_1Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_II_2_A_2Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A() {
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_2_A_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_2_A_1Field = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania Aktywa_B_II_2_A_1 {
            get {
                return this.aktywa_B_II_2_A_1Field;
            }
            set {
                this.aktywa_B_II_2_A_1Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_II_2_A_2 {
            get {
                return this.aktywa_B_II_2_A_2Field;
            }
            set {
                this.aktywa_B_II_2_A_2Field = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A aktywa_B_II_3_AField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_II_3_BField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private TPozycjaSprawozdania aktywa_B_II_3_CField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        private TPozycjaSprawozdania aktywa_B_II_3_DField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3() {
            this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3_DField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3_CField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3_BField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3_AField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A();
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
        
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A Aktywa_B_II_3_A {
            get {
                return this.aktywa_B_II_3_AField;
            }
            set {
                this.aktywa_B_II_3_AField = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_II_3_B {
            get {
                return this.aktywa_B_II_3_BField;
            }
            set {
                this.aktywa_B_II_3_BField = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_II_3_C {
            get {
                return this.aktywa_B_II_3_CField;
            }
            set {
                this.aktywa_B_II_3_CField = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_II_3_D {
            get {
                return this.aktywa_B_II_3_DField;
            }
            set {
                this.aktywa_B_II_3_DField = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania aktywa_B_II_3_A_1Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_II_3_A_2Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A() {
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3_A_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3_A_1Field = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania Aktywa_B_II_3_A_1 {
            get {
                return this.aktywa_B_II_3_A_1Field;
            }
            set {
                this.aktywa_B_II_3_A_1Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_II_3_A_2 {
            get {
                return this.aktywa_B_II_3_A_2Field;
            }
            set {
                this.aktywa_B_II_3_A_2Field = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_III : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 aktywa_B_III_1Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_III_2Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_III() {
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1Field = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1();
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
        
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 Aktywa_B_III_1 {
            get {
                return this.aktywa_B_III_1Field;
            }
            set {
                this.aktywa_B_III_1Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_2 {
            get {
                return this.aktywa_B_III_2Field;
            }
            set {
                this.aktywa_B_III_2Field = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A aktywa_B_III_1_AField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B aktywa_B_III_1_BField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C aktywa_B_III_1_CField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1() {
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_CField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_BField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_AField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A();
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
        
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A Aktywa_B_III_1_A {
            get {
                return this.aktywa_B_III_1_AField;
            }
            set {
                this.aktywa_B_III_1_AField = value;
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
        
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B Aktywa_B_III_1_B {
            get {
                return this.aktywa_B_III_1_BField;
            }
            set {
                this.aktywa_B_III_1_BField = value;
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
        
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C Aktywa_B_III_1_C {
            get {
                return this.aktywa_B_III_1_CField;
            }
            set {
                this.aktywa_B_III_1_CField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania aktywa_B_III_1_A_1Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_III_1_A_2Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private TPozycjaSprawozdania aktywa_B_III_1_A_3Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        private TPozycjaSprawozdania aktywa_B_III_1_A_4Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A() {
            this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_A_4Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_A_3Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_A_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_A_1Field = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_A_1 {
            get {
                return this.aktywa_B_III_1_A_1Field;
            }
            set {
                this.aktywa_B_III_1_A_1Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_A_2 {
            get {
                return this.aktywa_B_III_1_A_2Field;
            }
            set {
                this.aktywa_B_III_1_A_2Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_A_3 {
            get {
                return this.aktywa_B_III_1_A_3Field;
            }
            set {
                this.aktywa_B_III_1_A_3Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_A_4 {
            get {
                return this.aktywa_B_III_1_A_4Field;
            }
            set {
                this.aktywa_B_III_1_A_4Field = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania aktywa_B_III_1_B_1Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_III_1_B_2Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private TPozycjaSprawozdania aktywa_B_III_1_B_3Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        private TPozycjaSprawozdania aktywa_B_III_1_B_4Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B() {
            this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_B_4Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_B_3Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_B_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_III_1_B_1Field = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_B_1 {
            get {
                return this.aktywa_B_III_1_B_1Field;
            }
            set {
                this.aktywa_B_III_1_B_1Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_B_2 {
            get {
                return this.aktywa_B_III_1_B_2Field;
            }
            set {
                this.aktywa_B_III_1_B_2Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_B_3 {
            get {
                return this.aktywa_B_III_1_B_3Field;
            }
            set {
                this.aktywa_B_III_1_B_3Field = value;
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
        
        public TPozycjaSprawozdania Aktywa_B_III_1_B_4 {
            get {
                return this.aktywa_B_III_1_B_4Field;
            }
            set {
                this.aktywa_B_III_1_B_4Field = value;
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
    }
}

#pragma warning restore 1591
