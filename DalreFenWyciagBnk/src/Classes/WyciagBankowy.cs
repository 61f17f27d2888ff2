using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DalreFen.WyciagBnk.Classes
{
    /// <summary>Okres wyciągu; DateTime.MinValue to data nieznana.</summary>
    public class OkresItem
    {
        public DateTime OkresOd { get; set; }
        public DateTime OkresDo { get; set; }
    }

    /// <summary>Wyciąg bankowy: nagłówek, salda, okres i pozycje.</summary>
    public class WyciagBankowy
    {
        /// <summary>Rachunek właściciela: 26 cyfr NRB, bez "PL" i spacji.</summary>
        public string NrKontaWlasciciela { get; set; } = string.Empty;
        public BankEnum RodzajBanku { get; set; } = BankEnum.Unknown;
        public string Waluta { get; set; } = "PLN";
        public string NrWyciagu { get; set; } = string.Empty;
        public OkresItem Okres { get; set; } = new OkresItem();
        public decimal SaldoPoczatkowe { get; set; }
        public decimal SaldoKoncowe { get; set; }
        public int IloscPozycji { get; set; }
        public Dictionary<int, Pozycja> PozycjeDict { get; set; } = new Dictionary<int, Pozycja>();

        [JsonIgnore]
        public IEnumerable<Pozycja> Pozycje
        {
            get { return PozycjeDict.Values; }
        }

        /// <summary>Indeks wiersza z saldem początkowym (stan analizy).</summary>
        [JsonIgnore]
        public int? PozSaldoPocz { get; set; }
        /// <summary>Indeks wiersza z saldem końcowym (stan analizy).</summary>
        [JsonIgnore]
        public int? PozSaldoKon { get; set; }
        /// <summary>Indeks pierwszego wiersza listy pozycji (stan analizy).</summary>
        [JsonIgnore]
        public int? PozStartListaPozycji { get; set; }

        /// <summary>Wyciąg jest kompletny: ma pozycje, a saldo początkowe z ich sumą daje saldo końcowe.</summary>
        public bool Check()
        {
            return PozycjeDict.Count > 0 && SaldoPoczatkowe + Pozycje.Sum(p => p.Kwota) == SaldoKoncowe;
        }

        public static WyciagBankowy DeserializeObject(string json)
        {
            return JsonConvert.DeserializeObject<WyciagBankowy>(json);
        }
    }
}
