using Common.Enova.Logic;
using Common.Enums;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    /// <summary>Kadry (pracownicy, nieobecności) zalogowanego programu Fk biura (<see cref="ContextApp.PROGRAM_TYP"/>).</summary>
    public static class KadryInitializer
    {
        /// <summary>Kadry programu Fk; null, gdy program Fk biura nie ma obsługi kadr.</summary>
        public static IKadryFk Init(IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.Soneta:
                    return new KadryEnova(program);
                case ProgramFKTyp.InsertNexo: // integracja nexo nie obejmuje kadr
                default:
                    return null;
            }
        }
    }
}
