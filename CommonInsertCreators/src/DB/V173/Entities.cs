using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Common.Insert.DB.V173
{
    /// <summary>
    /// Baza firmy InsERT GT (wersja bazy 1.73): tabele, w których kreatory zapisują kontrahenta.
    /// Model code first na istniejącej bazie: schematu nie zakłada, tabele nazywają się jak klasy.
    /// </summary>
    public class Entities : DbContext
    {
        static Entities()
        {
            Database.SetInitializer<Entities>(null);
        }

        /// <summary>Połączenie z bazą firmy GT (ciąg połączenia albo nazwa z pliku konfiguracyjnego).</summary>
        public Entities(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        public virtual DbSet<kh_Parametr> kh_Parametr { get; set; }
        public virtual DbSet<kh__Kontrahent> kh__Kontrahent { get; set; }
        public virtual DbSet<adr__Ewid> adr__Ewid { get; set; }
        public virtual DbSet<adr_Historia> adr_Historia { get; set; }
        public virtual DbSet<rb__RachBankowy> rb__RachBankowy { get; set; }
        public virtual DbSet<pk_PlanKont> pk_PlanKont { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
