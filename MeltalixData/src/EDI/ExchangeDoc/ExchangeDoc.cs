/*
 * Serializable data carrier for one exchanged document: payer NIP, dates and period kept as
 * strings, total sum, payment state, form type, version and notes, plus a list of name/value
 * Items.
 */
using System;

namespace Meltalix.Data.EDI.ExchangeDoc
{
    [Serializable()]
    public class ExchangeDocument
    {
        public string Type { get; set; }
        public string DocumentDate { get; set; }
        public decimal TotalSum { get; set; }
        public string NipPayer { get; set; }
        public string MonthDoc { get; set; }
        public string YearDoc { get; set; }
        public string PayDate { get; set; }
        public Boolean Payed { get; set; }
        //for forms
        public string FormType { get; set; }
        public int FormVersion { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// XmlSerializer writes each array entry as its own repeated Items element, with no
        /// wrapping array element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Items")]
        public Item[] Items { get; set; }
    }

    public class Item
    {
        public string ItemName { get; set; }
        public object ItemValue { get; set; }
    }

}
