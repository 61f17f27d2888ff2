using System;
using Common.Enums;
using Common.Functions;
using Common.InsertNexo;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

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
                    // Moduły bez statystyk (np. raport JPK VAT Optimy) pracują dalej; brak zgłasza dopiero odczyt statystyk.
                    return new BrakStatystyk();
            }
        }

        private sealed class BrakStatystyk : IStatsFk
        {
            public KadryIloscPracUmowItem GetKadryStat(string databaseName, DateTime month) => throw Brak();

            public int GetIloscDokumentow(string databaseName, TypRejestru typ, DateTime od, DateTime @do) => throw Brak();

            private static Exception Brak() => new NotSupportedException("Brak statystyk dla programu " + ContextApp.PROGRAM_TYP.DescriptionAttr());
        }
    }
}
