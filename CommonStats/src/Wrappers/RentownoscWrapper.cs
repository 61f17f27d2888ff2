using System;
using System.Collections.Generic;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;

namespace Common.Stats.Wrappers
{
    /// <summary>Rentowność klientów (pierwsza wersja raportu): te same wyliczenia co <see cref="RentownoscWrapperV2"/>, czas pracy jednego opiekuna.</summary>
    public class RentownoscWrapper : RentownoscWrapperV2
    {
        public RentownoscWrapper(ContextApp context, IProgramFKClass program, IStatsFk statsFk) : base(context, statsFk, program)
        {
        }

        /// <summary>Liczy rentowność każdego klienta z listy za miesiące od <paramref name="od"/> do <paramref name="do"/>, z czasem pracy opiekuna.</summary>
        public void DoAnalizeAll(List<RaportPlItem> items, DateTime od, DateTime @do, Users opiekun)
        {
            foreach (var item in items)
            {
                DoAnalize(item, od, @do, opiekun);
            }
        }
    }
}
