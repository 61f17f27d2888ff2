namespace Meltalix.Robotyzacja.KrsSchema.JM
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych : TNaglowekSprawozdaniaFinansowego
    {

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania kodSprawozdaniaField;

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania wariantSprawozdaniaField;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych()
        {
            this.kodSprawozdaniaField = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania();
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania KodSprawozdania
        {
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }
    }
}
