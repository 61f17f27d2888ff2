using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View
{
    /// <summary>Wynik sprawdzenia dokumentu w oknie faktury: dokument i jego zapis w programie Fk (gdy go wprowadzono).</summary>
    public class CommitFvatItem
    {
        public ScanDataClass Dane { get; set; }

        /// <summary>Czy dokument wprowadzono teraz do programu Fk.</summary>
        public bool Zaksiegowano { get; set; }

        /// <summary>Identyfikator zapisu w programie Fk.</summary>
        public string IdFk { get; set; }

        /// <summary>Numer zapisu w programie Fk.</summary>
        public string NrFvat { get; set; }
    }
}
