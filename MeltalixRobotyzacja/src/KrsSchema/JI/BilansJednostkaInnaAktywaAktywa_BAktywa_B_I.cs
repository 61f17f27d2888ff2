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
    public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_I : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdania aktywa_B_I_1Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdania aktywa_B_I_2Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private TPozycjaSprawozdania aktywa_B_I_3Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        private TPozycjaSprawozdania aktywa_B_I_4Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        private TPozycjaSprawozdania aktywa_B_I_5Field;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6Field;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_I()
        {
            this.pozycjaUszczegolawiajaca_6Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_I_5Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_5Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_I_4Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_4Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_I_3Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_3Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_I_2Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_I_1Field = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_1Field = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1Field; }
            set { this.pozycjaUszczegolawiajaca_1Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_I_1
        {
            get { return this.aktywa_B_I_1Field; }
            set { this.aktywa_B_I_1Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2Field; }
            set { this.pozycjaUszczegolawiajaca_2Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_I_2
        {
            get { return this.aktywa_B_I_2Field; }
            set { this.aktywa_B_I_2Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3Field; }
            set { this.pozycjaUszczegolawiajaca_3Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_I_3
        {
            get { return this.aktywa_B_I_3Field; }
            set { this.aktywa_B_I_3Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this.pozycjaUszczegolawiajaca_4Field; }
            set { this.pozycjaUszczegolawiajaca_4Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_I_4
        {
            get { return this.aktywa_B_I_4Field; }
            set { this.aktywa_B_I_4Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return this.pozycjaUszczegolawiajaca_5Field; }
            set { this.pozycjaUszczegolawiajaca_5Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_I_5
        {
            get { return this.aktywa_B_I_5Field; }
            set { this.aktywa_B_I_5Field = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get { return this.pozycjaUszczegolawiajaca_6Field; }
            set { this.pozycjaUszczegolawiajaca_6Field = value; }
        }
    }
}
