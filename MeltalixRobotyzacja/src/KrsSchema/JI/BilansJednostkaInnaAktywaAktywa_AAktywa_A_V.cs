using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Meltalix.Robotyzacja.KrsSchema.JI
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaAktywaAktywa_AAktywa_A_V : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania aktywa_A_V_1Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_A_V_2Field;

        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_V()
        {
            this.aktywa_A_V_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_V_1Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_1Field = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1Field; }
            set { this.pozycjaUszczegolawiajaca_1Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_A_V_1
        {
            get { return this.aktywa_A_V_1Field; }
            set { this.aktywa_A_V_1Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2Field; }
            set { this.pozycjaUszczegolawiajaca_2Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_A_V_2
        {
            get { return this.aktywa_A_V_2Field; }
            set { this.aktywa_A_V_2Field = value; }
        }
    }
}
