using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Przypisanie opiekuna do klienta od dnia DataOd (historia opiekunów).</summary>
    public class OpiekunKontrahenta
    {
        public virtual int ID { get; set; }
        public virtual Kontrahenci Kontrahent { get; set; }
        public virtual Users User { get; set; }
        public virtual TypOpiekuna Typ { get; set; }
        public virtual DateTime DataOd { get; set; }
    }
}
