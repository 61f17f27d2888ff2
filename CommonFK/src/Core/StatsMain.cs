using System;
using Common.Enums;
using Common.Functions;
using Common.InsertNexo;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    /// <summary>Statystyki programu Fk biura (<see cref="ContextApp.PROGRAM_TYP"/>).</summary>
    public static class StatsMain
    {
        /// <summary>Statystyki zalogowanego programu Fk.</summary>
        public static IStatsFk InitStats(IProgramFKClass program)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.InsertNexo:
                    return new InsertNexoStats(program);
                default:
                    throw new NotSupportedException("Brak statystyk dla programu " + ContextApp.PROGRAM_TYP.DescriptionAttr());
            }
        }
    }
}
