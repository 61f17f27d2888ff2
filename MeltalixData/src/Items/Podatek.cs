using Common.Enums;
using Common.Functions;
using Meltalix.Data.EDI.ExchangeDoc;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
namespace Meltalix.Data.Items
{
    /// <summary>Klasa przechowująca informacje o deklaracjach.</summary>
    public class Podatek
    {
        /// <summary>Obiekt przechowujący daneF deklaracji raportu F.</summary>
        public DaneDeklaracji DaneDeklaracji { get; private set; }

        /// <summary>Konstruktor</summary>
        /// <param name="deklaracja"><see cref="DaneDeklaracji"/></param>
        public Podatek(DaneDeklaracji deklaracja)
        {
            PodatekId = Guid.NewGuid().ToString();
            DaneDeklaracji = deklaracja;
            Elementy = new Dictionary<string, decimal>();
            Zmienne = new Dictionary<string, object>();
            GrafikElement = new GrafikElement();
        }

        /// <summary>Czy Wysłać sms</summary>
        public bool SendSMS { get; set; }

        /// <summary>Czy wysłać email do klienta.</summary>
        public bool SendEmail { get; set; }

        /// <summary>Kwota do wpłaty wyliczona z deklaracji.</summary>
        public decimal Kwota { get; set; }

        /// <summary>Czy wysłano sms do klienta</summary>
        public bool WyslanoSmsKlientowi { get { return GrafikElement is not null && GrafikElement.WyslanoSMS; } }
        /// <summary>Czy wysłano e-mail do klienta</summary>
        public bool WyslanoEmailKlientowi { get { return GrafikElement is not null && GrafikElement.WyslanoEmail; } }
        /// <summary>Czy wysłano online do klienta</summary>
        public bool WyslanoOnlineKlientowi { get { return GrafikElement is not null && GrafikElement.WyslanoOnline; } }
        /// <summary>Czy JAKIKOLWIEK raport wysłany</summary>
        public bool JestWyslane { get { return WyslanoEmailKlientowi || WyslanoOnlineKlientowi || WyslanoSmsKlientowi; } }

        public GrafikElement GrafikElement { get; set; }

        /// <summary>
        /// Zwraca tekstową reprezentację kwoty
        /// </summary>
        public string KwotaStr
        {
            get
            {
                if (Kwota == 0)
                    return "0,00";

                return Kwota.ToString("C2");
            }
        }

        /// <summary>Czy jest to dekalracja, która została zapłacona?</summary>
        public bool Zaplacono { get; set; }

        /// <summary>Wersja formularza</summary>
        public int Wersjaformularza { get; set; }

        /// <summary>Czy każda deklaracja wyliczona z F jest korektą</summary>
        public bool Korekta { get; set; }

        /// <summary>Rodzaj szablonu pisma</summary>
        public RodzajSzablonu RodzajSzablonu { get; set; }

        /// <summary>
        /// Typ deklaracji Działalności Firmy
        /// </summary>
        public TypDeklaracjiDzialFirmy TypDeklaracjiDzial { get; set; }

        /// <summary>
        /// Identyfikator deklaracji
        /// </summary>
        public string PodatekId { get; set; } = string.Empty;

        /// <summary>
        /// Zwraca tytuł deklaracji
        /// </summary>
        public string TytulDeklaracji
        {
            get
            {
                string st = TypStr;
                if (!string.IsNullOrEmpty(ImieNazwisko) && Typ != TypDeklaracji.UBZPENIA && Typ != TypDeklaracji.ZUS)
                    st += " (" + ImieNazwisko + ")";

                return st;
            }
        }

        /// <summary>Elementy deklaracji</summary>
        public Dictionary<string, decimal> Elementy { get; set; }

        /// <summary>Zmienne deklaracji</summary>
        public Dictionary<string, object> Zmienne { get; set; }

        /// <summary>
        /// Dodaje nowy element do dekalracji, podajesz nazwę i wartość.
        /// </summary>
        /// <param name="key">Nazwa elementu</param>
        /// <param name="val">Wartość elementu.</param>
        public void AddElement (string key, decimal val)
        {
            if (Elementy.ContainsKey(key))
                Elementy[key] = val;
            else
                Elementy.Add(key, val);
        }

        /// <summary>Dodaj zmienną do deklaracji</summary>
        /// <param name="key">Nazwa</param>
        /// <param name="val">Wartość</param>
        public void AddZmienna(string key, object val)
        {
            if (Zmienne.ContainsKey(key))
                Zmienne[key] = val;
            else
                Zmienne.Add(key, val);
        }

        /// <summary>Typ deklaracji.</summary>
        public TypDeklaracji Typ { get; set; }

        /// <summary>Nazwa bazy, z której pochodzi deklaracja.</summary>
        public string NazwaBazy { get; set; } = string.Empty;

        /// <summary>NIP</summary>
        public string NIP { get; set; } = string.Empty;

        /// <summary>Kod rodzaju deklaracji. Np TPR-4 to Pit-4R.</summary>
        public string Deklaracja { get; set; } = string.Empty;

        /// <summary>XML dla platformy edi</summary>
        public string EdekXml
        {
            get { return GetEdiXml(); }
        }

        /// <summary>Identyfikator wspólnika wygenerowanej wartości na podstawie tabeli Kontrahenci</summary>
        public string Wspolnik { get; set; } = string.Empty;

        /// <summary>Status deklaracji, wyliczona z F, nie zapłacona,
        /// wstwrzona gotowa do wpłaty.</summary>
        public string Status { get; set; } = string.Empty;

        /// <summary> Data realizacji </summary>
        public string DataRealizacji { get; set; } = string.Empty;

        /// <summary>Data zapłaty deklaracji.</summary>
        public string DataZaplaty { get; set; } = string.Empty;

        /// <summary>Urząd skarbowy</summary>
        public string UrzadSkarbowy { get; set; } = string.Empty;

        /// <summary>Operator</summary>
        public string Operator { get; set; } = string.Empty;

        /// <summary>Typ schematu, uk, us, sd, ip, zus</summary>
        public string NumerDeklaracji { get; set; } = string.Empty;

        /// <summary>Data złożenia dekalracji</summary>
        public string DataDeklaracji { get; set; } = string.Empty;

        /// <summary>Rok, na któpry składana dekalracją</summary>
        public string Rok { get; set; } = string.Empty;

        /// <summary>Miesiąc, na któpry składana dekalracją</summary>
        public string Miesiac { get; set; } = string.Empty;

        /// <summary>String deklaracji</summary>
        public string TypStr
        {
            get
            {
                switch (Typ)
                {
                    case TypDeklaracji.UBZPENIA:
                    case TypDeklaracji.ZUS:
                        {
                            string ubzp = Tools.DescriptionAttr(Typ);
                            if (!string.IsNullOrEmpty(ImieNazwisko))
                                ubzp += "\n(" + ImieNazwisko + ")";
                            return ubzp;
                        }

                }
                return Tools.DescriptionAttr(Typ);
            }
        }


        /// <summary>Pochodne edi - forms schema</summary>
        public string TypFormularza { get; set; } = string.Empty;


        /// <summary>
        /// Szczegóły deklaracji - np. kwoty itp.
        /// </summary>
        public string Details
        {
            get
            {
                string ret = string.Empty;
                switch (Typ)
                {
                    case TypDeklaracji.PIT_2:
                    case TypDeklaracji.ZUS:
                        ret += "Przychód: " + Elementy["przychod"].ToString("C") + "\n";
                        ret += "Koszty: " + Elementy["koszty"].ToString("C") + "\n";
                        ret += "Dochód: " + Elementy["dochod"].ToString("C") + "\n";
                        ret += "Podatek: " + Elementy["podatek"].ToString("C");
                        break;
                    case TypDeklaracji.PIT_4:
                        ret += "Przychód: " + Elementy["przychod"].ToString("C") + "\n";
                        ret += "Koszty: " + Elementy["koszty"].ToString("C") + "\n";
                        ret += "Dochód: " + Elementy["dochod"].ToString("C") + "\n";
                        ret += "Podatek: " + Elementy["podatek"].ToString("C") + "\n";
                        ret += "Zaliczki: " + Elementy["zaliczki"].ToString("C") + "\n";
                        ret += "Do zapłaty: " + Elementy["do_zaplaty"].ToString("C") + "\n";
                        ret += "Do zwrotu: " + Elementy["do_zwrotu"].ToString("C");
                        break;
                    case TypDeklaracji.US:
                        ret += "Kwota: " + Kwota.ToString("C");
                        break;
                    case TypDeklaracji.VAT_7:
                        ret += "VAT należny: " + Elementy["vat_nalezny"].ToString("C") + "\n";
                        ret += "Z przeniesienia: " + Elementy["z_przeniesienia"].ToString("C") + "\n";
                        ret += "VAT naliczony: " + Elementy["vat_naliczony"].ToString("C") + "\n";
                        ret += "Do przeniesienia: " + Elementy["do_przeniesienia"].ToString("C") + "\n";
                        ret += "Do zwrotu: " + Elementy["do_zwrotu"].ToString("C") + "\n";
                        ret += "Podatek VAT: " + Elementy["podatek_vat"].ToString("C");
                        break;
                    case TypDeklaracji.UBZPENIA:
                        {
                            if (Elementy.ContainsKey("spoleczne"))
                                ret += "Ubezp. społeczne: " + Elementy["spoleczne"].ToString("C") + "\n";
                            if (Elementy.ContainsKey("zdrowotne"))
                                ret += "Ubezp. zdrowotne: " + Elementy["zdrowotne"].ToString("C") + "\n";
                            if (Elementy.ContainsKey("fp_fgps"))
                                ret += "FG i FGPS: " + Elementy["fp_fgps"].ToString("C");
                            ret = ret.TrimEnd('\n');
                        }
                        break;
                }

                return ret;
            }
        }

        /// <summary>
        /// Na podstawie danych w dekalracji generuje XML w formacie EDI.
        /// </summary>
        /// <returns></returns>
        private string GetEdiXml()
        {
            ExchangeDocument doc = new ExchangeDocument()
            {
                DocumentDate = DataDeklaracji,
                FormType = TypStr,
                FormVersion = Wersjaformularza,
                MonthDoc = Miesiac,
                NipPayer = NIP,
                PayDate = DataZaplaty,
                TotalSum = Kwota,
                Type = Deklaracja,
                YearDoc = Rok,
                Items = new Item[Elementy.Count]
            };
            int i = 0;
            foreach (KeyValuePair<string, decimal> item in Elementy)
            {
                doc.Items[i] = new Item()
                {
                    ItemName = item.Key,
                    ItemValue = item.Value
                };
                i++;
            }
            return Serialization.SerializeToString(doc);
        }

        /// <summary>Pochodne edi - deklaracja UPO</summary>
        public int IdDek { get; set; } = -1;

        public string ImieNazwisko { get; set; } = string.Empty;
        public string Notatka { get; set; } = string.Empty;

        public bool Selected { get; set; } = true;
    }
}
