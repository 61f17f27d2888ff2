using Common.Enums;
using Meltalix.DB.Model;
using Meltalix.Data.Interfaces;
using System;

namespace Meltalix.Data.Items
{
    /// <summary>Reprezentuje pojedyńczy zapis w raporcie KB</summary>
    public class ZapisKBItem : IAddedObject
    {
        /// <summary>Identyfikator</summary>
        public int ID { get; set; }

        public int PodmiotId { get; set; }

        /// <summary>Opis zapisu</summary>
        public string Opis { get; set; } = string.Empty;

        /// <summary>Numer rachunku bankowego</summary>
        public string RachunekBankowy { get; set; } = string.Empty;

        /// <summary>Numer Raportu KB</summary>
        public string Numer { get; set; } = string.Empty;

        /// <summary>Kwota</summary>
        public decimal Kwota { get; set; }

        public decimal KwotaRozliczona { get; set; }
        public KontrahentItem Podmiot { get; set; }

        /// <summary>Termin</summary>
        public DateTime? Termin { get; set; }

        /// <summary>
        /// Status rozliczenia
        /// </summary>
        public ZapisKBRozliczono Rozliczono { get; set; } = ZapisKBRozliczono.NIE;

        /// <summary>
        /// Identyfikator raportu w systemie Fk
        /// </summary>
        public int IdRaportKB { get; set; } = -1;

        /// <summary>Typ dokumentu</summary>
        private string typ_dokumentu = string.Empty;

        /// <summary>Typ dokumentu</summary>
        public string TypDokumentu
        {
            get
            {
                return typ_dokumentu.ToUpper();
            }
            set
            {

                typ_dokumentu = value;
            }
        }

        /// <summary>
        /// Właściwość wykorzystywana do masowego dodawania zapisów KB.
        /// </summary>
        public bool Rozlicz { get; set; }

        /// <summary>
        /// Numer dokumentu obcego
        /// </summary>
        public string NumerObcy { get; set; } = string.Empty;

        /// <summary>Data wystawienia</summary>
        public DateTime Data { get; set; } = DateTime.MinValue;

        /// <summary>Kategoria ogólna</summary>
        public int KategoriaID { get; set; } = -1;

        /// <summary>Numer dokumentu</summary>
        public string NumerDokKasowego { get; set; } = string.Empty;

        /// <summary>Skrót dokumentu</summary>
        public string KodDok { get; set; } = string.Empty;
        
    }
}
