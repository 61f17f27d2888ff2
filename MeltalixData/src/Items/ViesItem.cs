using Common.Functions;
using System;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Odpowiedź web service
    /// </summary>
    public class ViesItem
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="valid"></param>
        /// <param name="name"></param>
        /// <param name="address"></param>
        public ViesItem(bool valid, string name, string address)
        {
            Valid = valid;
            Name = name;
            Address = address;
            DecodeAdress();
        }

        private void DecodeAdress()
        {
            var vals = this.Address.Split('\n');
            if(vals.Length < 2) return;

            var ulicaVals = vals[0].Split(' ');
            if(ulicaVals.Length >= 2)
            {
                int nr = Array.FindLastIndex(ulicaVals, v => v.Length > 0 && char.IsDigit(v[0]));
                if(nr > 1 && ulicaVals[nr - 1].Length > 0 && char.IsDigit(ulicaVals[nr - 1][0])) nr--;
                if(nr < 1) nr = 1;
                this.Ulica = string.Join(" ", ulicaVals, 0, nr);
                this.NrDomu = ulicaVals[nr];
                if(ulicaVals.Length > nr + 1)
                {
                    this.NrLokalu = string.Join(" ", ulicaVals, nr + 1, ulicaVals.Length - nr - 1).Replace("M", "").Trim();
                }
            }

            var miastoVals = vals[1].Split(' ');
            if(miastoVals.Length >= 2)
            {
                KodPocztowy = miastoVals[0].Trim();
                this.Miejscowosc = string.Join(" ", miastoVals, 1, miastoVals.Length - 1).Trim();
            }
        }

        /// <summary>
        /// Odpowiedź czy klinet posiada aktywny numer vat
        /// </summary>
        public bool Valid { get; private set; }

        /// <summary>
        /// Informacja o aktywności numeru vat do prezentacji
        /// </summary>
        public string ValidMsg
        {
            get
            {
                if (!Valid)
                {
                    return "Podmiot o podanym numerze NIP nie posiada aktywnego numeru VAT";
                }
                else
                {
                    return "Podmiot o podanym numerze NIP posiada aktywny numer VAT";
                }
            }
        }

        /// <summary>
        /// Nazwa podmiotu
        /// </summary>
        public string Name { get; private set; } = string.Empty;

        /// <summary>
        /// Ulica
        /// </summary>
        public string Ulica { get; private set; } = string.Empty;

        /// <summary>
        /// Nr domu
        /// </summary>
        public string NrDomu { get; private set; } = string.Empty;

        /// <summary>
        /// Nr lokalu
        /// </summary>
        public string NrLokalu { get; private set; } = string.Empty;

        /// <summary>
        /// Kor pocztowy
        /// </summary>
        public string KodPocztowy { get; private set; } = string.Empty;

        /// <summary>
        /// Miejscowość
        /// </summary>
        public string Miejscowosc { get; private set; } = string.Empty;

        /// <summary>
        /// Zwrócony kod adresu
        /// </summary>
        public string Address { get; private set; } = string.Empty;
    }
}
