/*
 * Entity for kh_Parametr. Its payment-percentage, category and discount columns share their names,
 * apart from the prefix, with columns of kh__Kontrahent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Common.Insert.DB.V173
{
    /// <summary>Parametry (formatka) nowego kontrahenta.</summary>
    public class kh_Parametr
    {
        /// <summary>
        /// Not generated by the database; the id is set by the caller.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int khp_Id { get; set; }
        public int khp_Rodzaj { get; set; }
        public bool khp_ZezwalajOdroczone { get; set; }
        public int? khp_IdKategoriaKH { get; set; }
        public int? khp_IdRabat { get; set; }
        public decimal? khp_ProcGotowka { get; set; }
        public decimal? khp_ProcKarta { get; set; }
        public decimal? khp_ProcKredyt { get; set; }
        public decimal? khp_ProcPrzelew { get; set; }
        public decimal? khp_ProcPozostalo { get; set; }
    }
}
