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
    public class BilansJednostkaInnaAktywaAktywa_B : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_I aktywa_B_IField;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_II aktywa_B_IIField;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_III aktywa_B_IIIField;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        private TPozycjaSprawozdania aktywa_B_IVField;

        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        public BilansJednostkaInnaAktywaAktywa_B()
        {
            this.pozycjaUszczegolawiajaca_5Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_IVField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_4Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_IIIField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_III();
            this.pozycjaUszczegolawiajaca_3Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_IIField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_II();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.aktywa_B_IField = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_I();
            this.pozycjaUszczegolawiajaca_1Field = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1Field; }
            set { this.pozycjaUszczegolawiajaca_1Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_I Aktywa_B_I
        {
            get { return this.aktywa_B_IField; }
            set { this.aktywa_B_IField = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2Field; }
            set { this.pozycjaUszczegolawiajaca_2Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_II Aktywa_B_II
        {
            get { return this.aktywa_B_IIField; }
            set { this.aktywa_B_IIField = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3Field; }
            set { this.pozycjaUszczegolawiajaca_3Field = value; }
        }

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_III Aktywa_B_III
        {
            get { return this.aktywa_B_IIIField; }
            set { this.aktywa_B_IIIField = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this.pozycjaUszczegolawiajaca_4Field; }
            set { this.pozycjaUszczegolawiajaca_4Field = value; }
        }

        public TPozycjaSprawozdania Aktywa_B_IV
        {
            get { return this.aktywa_B_IVField; }
            set { this.aktywa_B_IVField = value; }
        }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return this.pozycjaUszczegolawiajaca_5Field; }
            set { this.pozycjaUszczegolawiajaca_5Field = value; }
        }
    }
}
