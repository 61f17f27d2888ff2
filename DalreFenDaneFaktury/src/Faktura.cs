using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Dane faktury odczytane ze skanu (albo wpisane przy sprawdzaniu): nagłówek, kontrahent, kwoty w stawkach VAT
    /// i ustawienia zapisu w programie Fk (rejestr, okres VAT, kody JPK, waluta, wartości pól okna szczegółów).
    /// </summary>
    public class Faktura
    {
        public string NumerFaktury { get; set; }
        public DateTime? DataWystawienia { get; set; }
        /// <summary>Data sprzedaży (zakupu: data otrzymania).</summary>
        public DateTime? DataSprzedazy { get; set; }
        /// <summary>Druga strona dokumentu: nabywca faktury sprzedaży, sprzedawca faktury zakupu.</summary>
        public PodmiotFaktury Kontrahent { get; set; } = new PodmiotFaktury();
        public List<PozycjaVatFaktury> PozycjeVat { get; set; } = new List<PozycjaVatFaktury>();

        /// <summary>Wartości pól okna szczegółów programu Fk (po nazwach pól).</summary>
        public List<ValuesItems> Items { get; set; } = new List<ValuesItems>();
        /// <summary>Kod rejestru VAT w programie Fk.</summary>
        public string Rejestr { get; set; }
        public List<KodJpkVatClass> KodyJpkVAT { get; set; } = new List<KodJpkVatClass>();
        /// <summary>Identyfikator waluty w programie Fk.</summary>
        public object WaluteId { get; set; }
        /// <summary>Miesiąc naliczenia VAT (yyyy-MM-dd, pierwszy dzień), pusty - po zapłacie.</summary>
        public string OkresVAT { get; set; }
        public bool RozliczajWDeklaracjiVAT { get; set; } = true;
        public KategoriaClass Kategoria { get; set; }

        [XmlIgnore]
        public decimal RazemNetto => PozycjeVat.Sum(p => p.Netto);

        [XmlIgnore]
        public decimal RazemVat => PozycjeVat.Sum(p => p.Vat);

        [XmlIgnore]
        public decimal RazemBrutto => PozycjeVat.Sum(p => p.Brutto);

        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Faktura), new[] { typeof(Guid) });

        public string ToXml()
        {
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>Faktura z XML; pusty tekst - nowa, pusta faktura.</summary>
        public static Faktura FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return new Faktura();
            using (var reader = new StringReader(xml))
                return (Faktura)serializer.Deserialize(reader);
        }
    }

    /// <summary>Kontrahent z faktury.</summary>
    public class PodmiotFaktury
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
    }

    /// <summary>Kwoty faktury w jednej stawce VAT (stawka jak w programie Fk: "23", "8", "zw", ...).</summary>
    public class PozycjaVatFaktury
    {
        public string Stawka { get; set; }
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal Brutto { get; set; }
    }

    /// <summary>Wartość pola okna szczegółów (Name - nazwa pola).</summary>
    public class ValuesItems
    {
        public string Name { get; set; }
        public object Item { get; set; }
    }

    /// <summary>Kod procedury JPK_VAT dokumentu.</summary>
    public class KodJpkVatClass
    {
        public string Text { get; set; }
    }

    /// <summary>Kategoria dokumentu w programie Fk.</summary>
    public class KategoriaClass
    {
        public string IdFk { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
    }
}
