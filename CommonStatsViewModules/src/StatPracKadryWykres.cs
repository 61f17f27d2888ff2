/*
 * Builds a monthly bar chart of HR figures for the clients whose general caretaker is the user
 * picked in the ribbon. CreateMenu adds the date-range and user editors, which OkresOd, OkresDo
 * and UserName read back. GenerateWykres validates those values, then walks every month in the
 * range and every client. For each match it queries the stats source for that client's database
 * and sums the counts into one item per month. The resulting list goes to the binding source that
 * InitializeComponent wired to three bar series keyed by Okres.
 */
using Common.Enums;
using Common.Functions;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;

namespace Common.Stats.View.Modules;

public class StatPracKadryWykres : WykresBaseLoginFKPanel
{
    private DevExpress.XtraBars.BarEditItem edit_date_od;

    private DevExpress.XtraBars.BarEditItem edit_date_do;

    private DevExpress.XtraBars.BarEditItem usersEditor;

    private global::System.ComponentModel.IContainer components;

    private global::DevExpress.XtraCharts.ChartControl statChart;

    private global::System.Windows.Forms.BindingSource statystykiPracownikaKadryItemBindingSource;

    /// <summary>
    /// Returns an empty string both before CreateMenu has created the combo and when nothing is
    /// selected, so GenerateWykres treats either case as "no user chosen".
    /// </summary>
    private string UserName
    {
        get
        {
            if (usersEditor == null)
            {
                return string.Empty;
            }

            if (usersEditor.EditValue == null)
            {
                return string.Empty;
            }

            return usersEditor.EditValue.ToString();
        }
    }

    /// <summary>
    /// Null until CreateMenu creates the editor or while it is cleared; GenerateWykres refuses to
    /// run on null.
    /// </summary>
    public DateTime? OkresOd
    {
        get
        {
            if (edit_date_od == null)
            {
                return null;
            }

            if (edit_date_od.EditValue == null)
            {
                return null;
            }

            return Convert.ToDateTime(edit_date_od.EditValue);
        }
    }

    public DateTime? OkresDo
    {
        get
        {
            if (edit_date_do == null)
            {
                return null;
            }

            if (edit_date_do.EditValue == null)
            {
                return null;
            }

            return Convert.ToDateTime(edit_date_do.EditValue);
        }
    }

    public StatPracKadryWykres()
    {
        InitializeComponent();
        // The filters are ribbon items built in CreateMenu, so the filter panel is hidden once the
        // designer setup exists.
        HideFilterPanel();
    }

    public override void CreateMenu(string module_name)
    {
        global::DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup = CreateGroup(Langs.Stats.Filtry);
        CreateStaticItem(Langs.Stats.ZakresDat, ribbonPageGroup);
        edit_date_od = CreateDateItem(MainLang.Od + " ", ribbonPageGroup, CustomDateTime.FirstMonthDay(DateTime.Today));
        edit_date_od.ImageIndex = 81;
        edit_date_od.EditWidth = 120;
        edit_date_do = CreateDateItem(MainLang.Do + " ", ribbonPageGroup, DateTime.Today);
        edit_date_do.ImageIndex = 81;
        edit_date_do.EditWidth = 120;
        CreateStaticItem("     ", ribbonPageGroup);
        // The combo holds plain names, and GenerateWykres matches them against each caretaker's
        // Name by exact string equality.
        List<string> userNames = UserExtension.LoadUsers(base.Context.DbSession).Select((Meltalix.DB.Model.Users w) => w.Name).ToList();
        usersEditor = CreateComboBoxItem(Langs.Stats.Uzytkownik, ribbonPageGroup, userNames);
        base.CreateMenu(module_name);
    }

    protected override void GenerateWykres()
    {
        base.GenerateWykres();
        // Each check stops with its own message; the date check compares dates only, so a range
        // within one day passes.
        if (program == null)
        {
            CommonDialogs.MessageBoxInfo("Zaloguj do programu księgowego");
            return;
        }
        if (string.IsNullOrEmpty(UserName))
        {
            CommonDialogs.MessageBoxInfo("Wybierz użytkownika");
            return;
        }
        if (!OkresOd.HasValue || !OkresDo.HasValue)
        {
            CommonDialogs.MessageBoxInfo("Wybierz zakres dat");
            return;
        }
        if (OkresOd.Value.Date > OkresDo.Value.Date)
        {
            CommonDialogs.MessageBoxInfo("Data od nie może być późniejsza niż data do");
            return;
        }
        IStatsFk stats = Common.FK.Core.StatsMain.InitStats(program);
        // The loop below is inclusive, so if MonthDiff returns 2, the months poczatek, +1 and +2
        // are all processed.
        int roznicaMiesiecy = DateExtension.MonthDiff(OkresOd.Value, OkresDo.Value);
        DateTime poczatek = OkresOd.Value;
        List<Kontrahenci> list = DataLoaders.LoadKontrahenci(base.Context.DbSession);
        Dictionary<string, StatystykiPracownikaKadryItem> dictionary = new Dictionary<string, StatystykiPracownikaKadryItem>();
        for (int i = 0; i <= roznicaMiesiecy; i++)
        {
            DateTime dt = poczatek.AddMonths(i);
            foreach (Kontrahenci item in list)
            {
                // The caretaker is taken at dt.LastMonthDay(), so a client counts for a month only
                // if the selected user is its caretaker on that date.
                Users opiekun = item.Opiekun(TypOpiekuna.Ogolny, dt.LastMonthDay());
                if (opiekun != null && opiekun.Name == UserName)
                {
                    // The month label is formatted with the current culture, for example "March
                    // 2024", and serves as both dictionary key and chart argument, so each month
                    // yields at most one item.
                    string okres = $"{dt:MMMM yyyy}";
                    string databaseName = program.GetDatabaseName(item.OptimaLogin);
                    KadryIloscPracUmowItem kadryStat = stats.GetKadryStat(databaseName, dt);
                    // A client with no stats adds nothing, and a month where no client has stats
                    // gets no bar at all.
                    if (kadryStat != null)
                    {
                        if (!dictionary.ContainsKey(okres))
                        {
                            dictionary.Add(okres, new StatystykiPracownikaKadryItem
                            {
                                Okres = okres
                            });
                        }
                        // IloscFirm counts only clients that returned stats, not every client the
                        // user looked after.
                        dictionary[okres].IloscFirm++;
                        dictionary[okres].IloscPracownikow += kadryStat.IloscPracownikow;
                        dictionary[okres].IloscUmow += kadryStat.IloscUmow;
                    }
                }
            }
        }
        // Setting DataSource refreshes the chart, whose series read Okres as the argument and the
        // three counts as values.
        statystykiPracownikaKadryItemBindingSource.DataSource = dictionary.Select((KeyValuePair<string, StatystykiPracownikaKadryItem> a) => a.Value).ToList();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The binding source is typed to StatystykiPracownikaKadryItem here, so the series' data
    /// members resolve before any data is loaded.
    /// </summary>
    private void InitializeComponent()
    {
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(StatPracKadryWykres));
        global::DevExpress.XtraCharts.XYDiagram xyDiagram1 = new global::DevExpress.XtraCharts.XYDiagram();
        global::DevExpress.XtraCharts.Series series1 = new global::DevExpress.XtraCharts.Series();
        global::DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new global::DevExpress.XtraCharts.SideBySideBarSeriesLabel();
        global::DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new global::DevExpress.XtraCharts.SideBySideBarSeriesView();
        global::DevExpress.XtraCharts.Series series2 = new global::DevExpress.XtraCharts.Series();
        global::DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new global::DevExpress.XtraCharts.SideBySideBarSeriesView();
        global::DevExpress.XtraCharts.Series series3 = new global::DevExpress.XtraCharts.Series();
        global::DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView3 = new global::DevExpress.XtraCharts.SideBySideBarSeriesView();
        global::DevExpress.XtraCharts.ChartTitle chartTitle1 = new global::DevExpress.XtraCharts.ChartTitle();
        statChart = new global::DevExpress.XtraCharts.ChartControl();
        statystykiPracownikaKadryItemBindingSource = new global::System.Windows.Forms.BindingSource();
        ((global::System.ComponentModel.ISupportInitialize)wykresPanel).BeginInit();
        wykresPanel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)ribbonBarManager).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)statChart).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)series1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)series2).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView2).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)series3).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView3).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)statystykiPracownikaKadryItemBindingSource).BeginInit();
        SuspendLayout();
        // 
        // wykresPanel
        // 
        wykresPanel.Controls.Add(statChart);
        wykresPanel.Size = new Size(1072, 304);
        wykresPanel.TabIndex = 0;
        // 
        // groupControl1
        // 
        groupControl1.CaptionImageOptions.Image = global::Common.Stats.View.Properties.Resources.filtr;
        groupControl1.Size = new Size(1072, 87);
        groupControl1.TabIndex = 1;
        // 
        // ribbonStatusBar
        // 
        ribbonStatusBar.Location = new Point(0, 584);
        ribbonStatusBar.Size = new Size(1096, 21);
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.SearchEditItem.Alignment = BarItemLinkAlignment.Left;
        ribbon.SearchEditItem.EditWidth = 150;
        ribbon.SearchEditItem.Id = -5000;
        ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = global::DevExpress.Utils.DefaultBoolean.True;
        ribbon.Size = new Size(1096, 165);
        ribbon.Toolbar.ShowCustomizeItem = false;
        // 
        // statChart
        // 
        statChart.DataSource = statystykiPracownikaKadryItemBindingSource;
        xyDiagram1.AxisX.Label.Font = new Font("Ubuntu", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
        xyDiagram1.AxisY.Label.Font = new Font("Ubuntu", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, 238);
        xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
        statChart.Diagram = xyDiagram1;
        statChart.Dock = DockStyle.Fill;
        statChart.Legend.Font = new Font("Ubuntu", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, 238);
        statChart.Legend.Name = "Default Legend";
        statChart.Legend.Title.Font = new Font("Ubuntu", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        statChart.Location = new Point(0, 0);
        statChart.Name = "statChart";
        series1.ArgumentDataMember = "Okres";
        sideBySideBarSeriesLabel1.Font = new Font("Ubuntu", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, 238);
        series1.Label = sideBySideBarSeriesLabel1;
        series1.Name = "Pracownicy";
        series1.ValueDataMembersSerializable = "IloscPracownikow";
        sideBySideBarSeriesView1.Color = Color.FromArgb(124, 181, 236);
        series1.View = sideBySideBarSeriesView1;
        series2.ArgumentDataMember = "Okres";
        series2.Name = "Umowy zlecenie";
        series2.ValueDataMembersSerializable = "IloscUmow";
        sideBySideBarSeriesView2.Color = Color.FromArgb(67, 67, 72);
        series2.View = sideBySideBarSeriesView2;
        series3.ArgumentDataMember = "Okres";
        series3.Name = "Klienci";
        series3.ValueDataMembersSerializable = "IloscFirm";
        sideBySideBarSeriesView3.Color = Color.FromArgb(144, 237, 125);
        series3.View = sideBySideBarSeriesView3;
        statChart.SeriesSerializable = new global::DevExpress.XtraCharts.Series[] { series1, series2, series3 };
        statChart.Size = new Size(1072, 304);
        statChart.TabIndex = 1;
        chartTitle1.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 238);
        chartTitle1.Text = "Statystyki pracownika - kadry";
        statChart.Titles.AddRange(new global::DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
        // 
        // statystykiPracownikaKadryItemBindingSource
        // 
        statystykiPracownikaKadryItemBindingSource.DataSource = typeof(StatystykiPracownikaKadryItem);
        // 
        // StatPracKadryWykres
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1096, 605);
        HelpUrl = "https://help.example/wiedza/raport-statystyki-pracownika-kadry/";
        IconOptions.ShowIcon = false;
        Name = "StatPracKadryWykres";
        Text = "StatPracKadryWykres";
        ((global::System.ComponentModel.ISupportInitialize)wykresPanel).EndInit();
        wykresPanel.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)ribbonBarManager).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)series1).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView2).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)series2).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView3).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)series3).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)statChart).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)statystykiPracownikaKadryItemBindingSource).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
