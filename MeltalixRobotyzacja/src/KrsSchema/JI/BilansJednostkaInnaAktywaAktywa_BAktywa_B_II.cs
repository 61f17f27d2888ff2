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
    public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_II : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 aktywa_B_II_1Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 aktywa_B_II_2Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 aktywa_B_II_3Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_II()
        {
            this.pozycjaUszczegolawiajaca_4Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_3Field = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3();
            this.pozycjaUszczegolawiajaca_3Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_2Field = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_II_1Field = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1();
            this.pozycjaUszczegolawiajaca_1Field = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1Field; }
            set { this.pozycjaUszczegolawiajaca_1Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 Aktywa_B_II_1
        {
            get { return this.aktywa_B_II_1Field; }
            set { this.aktywa_B_II_1Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2Field; }
            set { this.pozycjaUszczegolawiajaca_2Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 Aktywa_B_II_2
        {
            get { return this.aktywa_B_II_2Field; }
            set { this.aktywa_B_II_2Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3Field; }
            set { this.pozycjaUszczegolawiajaca_3Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 Aktywa_B_II_3
        {
            get { return this.aktywa_B_II_3Field; }
            set { this.aktywa_B_II_3Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this.pozycjaUszczegolawiajaca_4Field; }
            set { this.pozycjaUszczegolawiajaca_4Field = value; }
        }
    }
}
