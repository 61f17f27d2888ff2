using System.Collections.Generic;
using Common.Enums;
using Meltalix.Data.Items;

namespace Meltalix.Data.ProgramFkItems
{
    /// <summary>Podstawa zapisu rejestru VAT programu Fk.</summary>
    public class RejestrVatBase
    {
        public TypRejestru Typ { get; set; }
        public string NumerDokumentu { get; set; }
        /// <summary>Procedury JPK_VAT zapisu.</summary>
        public List<KodJPKVatItem> KodyJpkVat { get; set; } = new List<KodJPKVatItem>();
    }
}
