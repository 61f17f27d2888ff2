namespace Meltalix.Robotyzacja.KrsSchema.JM {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaSt" +
        "ruktury")]
    public class BilansJednostkaInna {
        private BilansJednostkaInnaAktywa aktywaField;
        
        private BilansJednostkaInnaPasywa pasywaField;
        
        public BilansJednostkaInna() {
            this.pasywaField = new BilansJednostkaInnaPasywa();
            this.aktywaField = new BilansJednostkaInnaAktywa();
        }
        
        public BilansJednostkaInnaAktywa Aktywa {
            get {
                return this.aktywaField;
            }
            set {
                this.aktywaField = value;
            }
        }
        
        public BilansJednostkaInnaPasywa Pasywa {
            get {
                return this.pasywaField;
            }
            set {
                this.pasywaField = value;
            }
        }
    }
}
