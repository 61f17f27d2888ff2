/*
 * Loads declaration data for a taxpayer using a program reference and application context supplied
 * at construction. The base load returns an empty list, which subclasses can override. A static
 * helper finds a client's schedule entry for a period and declaration type.
 */
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using Meltalix.Data.Items;
using System.Collections.Generic;
using System;
using System.Linq;

using Common.Enums;

namespace Meltalix.Logic.Core
{
    public class DeklLoaderCore
    {
        protected IProgramFKClass program;
        protected IContextApp ContextApp { get; private set; }

        public DeklLoaderCore(IProgramFKClass program, IContextApp contextApp)
        {
            this.program = program;
            this.ContextApp = contextApp;
        }

        public virtual List<Podatek> LoadPodatnikData(DaneDeklaracji dane_dekl, DateTime okres)
        {
            return new List<Podatek>();
        }

        public static GrafikElement GetGrafikElement(ISession session, Kontrahenci knt, string rok_mies, TypDeklaracji typDeklaracji)
        {
            var grafik = session.Query<KlientGrafik>().FirstOrDefault(q => q.Kontrahent.ID == knt.ID && q.Okres == rok_mies);
            if (grafik == null)
                return new GrafikElement();

            // Both a missing schedule and a schedule lacking the requested type yield a fresh
            // GrafikElement, so callers never receive null.
            return grafik.GrafikElements.FirstOrDefault(q => q.TypDeklaracji == typDeklaracji) ?? new GrafikElement();
        }
    }
}
