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
    public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A aktywa_B_II_2_AField;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_II_2_BField;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2()
        {
            this.pozycjaUszczegolawiajaca_3Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_2_BField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_2_AField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A();
            this.pozycjaUszczegolawiajaca_1Field = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1Field; }
            set { this.pozycjaUszczegolawiajaca_1Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A Aktywa_B_II_2_A
        {
            get { return this.aktywa_B_II_2_AField; }
            set { this.aktywa_B_II_2_AField = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2Field; }
            set { this.pozycjaUszczegolawiajaca_2Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_II_2_B
        {
            get { return this.aktywa_B_II_2_BField; }
            set { this.aktywa_B_II_2_BField = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3Field; }
            set { this.pozycjaUszczegolawiajaca_3Field = value; }
        }
    }
}
