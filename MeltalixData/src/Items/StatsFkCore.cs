using Common.Enums;
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>Rdzeń obiektu odpowiedzialny za pobranie danych, które będą potrzebne do wyliczeń.</summary>
    public class StatsFkCore
    {
        /// <summary>Obiekt pośredicznący we współpracy z programem Fk.</summary>
        protected IProgramFKClass program;

        /// <summary>Konstruktor</summary>
        /// <param name="program">Program Fk</param>
        public StatsFkCore(IProgramFKClass program)
        {
            this.program = program;
        }
    }
}
