/*
 * Shows one client's profitability month by month for one user. On load it runs a fresh
 * RentownoscWrapperV2 analysis for each calendar month from od to @do and binds the resulting
 * MiesiacRow list to the grid, whose columns match MiesiacRow property names. Context must be set
 * before the form loads, because loading reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Functions;
using Common.Stats.Items;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;

namespace Common.Stats.View.Dialogs
{
    /// <summary>Analiza klienta: rentowność miesiąc po miesiącu w okresie raportu, z czasem pracy jednego użytkownika.</summary>
    public partial class ClientAnalizeDialog : Form
    {
        private readonly RentownoscItem item;
        private readonly DateTime od;
        private readonly DateTime @do;
        private readonly Users user;
        private readonly IProgramFKClass program;
        private readonly IStatsFk statsFk;

        public ClientAnalizeDialog(RentownoscItem item, DateTime od, DateTime @do, Users user, IProgramFKClass program, IStatsFk statsFk)
        {
            InitializeComponent();
            this.item = item;
            this.od = od;
            this.@do = @do;
            this.user = user;
            this.program = program;
            this.statsFk = statsFk;
            // Reads item.Klient and user here, so both must be non-null when the dialog is built.
            Text = $"Analiza klienta: {item.Klient.Nazwa} ({user.Name})";
        }

        public ContextApp Context { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                var wrapper = new RentownoscWrapperV2(Context, statsFk, program);
                var rows = new List<MiesiacRow>();
                // The month start returned by CustomDateTime.FirstMonthDay(od) is compared with
                // @do inclusively; when @do lies before it, no row is built and the grid is bound
                // to an empty list.
                for (var miesiac = CustomDateTime.FirstMonthDay(od); miesiac <= @do; miesiac = miesiac.AddMonths(1))
                {
                    var m = new RentownoscItem();
                    m.Init(item.Klient, Context.DbSession);
                    // Passes the month start as both bounds of the analysed range.
                    wrapper.DoAnalize(m, miesiac, miesiac, user);
                    rows.Add(new MiesiacRow(miesiac, m));
                }
                // Binding happens only after every month succeeds; an exception in any month skips
                // this line and shows the message instead.
                miesiaceGrid.DataSource = rows;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>Wiersz tabeli: jeden miesiąc analizy.</summary>
        private class MiesiacRow
        {
            private readonly RentownoscItem m;

            public MiesiacRow(DateTime miesiac, RentownoscItem m)
            {
                // Formatted as year-month text, so the Miesiac column needs no cell format.
                Miesiac = miesiac.ToString("yyyy-MM");
                this.m = m;
            }

            public string Miesiac { get; }
            /// <summary>
            /// Each property reads through to the stored item on every access; the names must stay
            /// equal to the designer's DataPropertyName values for the columns to bind.
            /// </summary>
            public int DokumentyFk => m.DokumentyFk;
            public int Zeskanowane => m.DokumentySkanowaneIlosc;
            public int Poprawione => m.DokumentyPoprawione;
            public decimal CzasKsiegowania => m.CzasPracyKsiegowanie;
            public decimal CzasPoprawiania => m.CzasPracyPoprawianie;
            public int CzasRCP => m.CzasRCPMinut;
            public decimal Kwota => m.KwotaZafakturowania;
            public decimal KosztPracy => m.KosztPracy;
            public decimal Zyskownosc => m.Zyskownosc;
            public decimal Efektywnosc => m.Efektywnosc;
        }
    }
}
