/*
 * Computes invoice-booking efficiency for a date range, a user and optionally a firm, and shows it
 * in two charts: one for the chosen user and one for all users. LoadData fills the user and firm
 * lists, and picking a user narrows the firm list to that user's firms. GenerateWykres checks the
 * filters and then, behind a wait indicator, LoadChartSource runs the static Efektywnosc query
 * twice, once with the user and once with null, and writes the three results into each chart.
 */
using Common.Core.View;
using Common.Enums;
using Common.Functions;
using Common.UI;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
    public partial class EfektywnoscBaseWykres : WykresBasePanel
    {
        public DateTime DataOd => dataOdEdit.DateTime;
        public DateTime DataDo => dataDoEdit.DateTime;
        public string User => usersListEdit.Text;
        public string Firma => firmaEdit.Text;

        public EfektywnoscBaseWykres() : base()
        {
            InitializeComponent();

            // The default range runs from the first day of the current month to now.
            dataOdEdit.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dataDoEdit.DateTime = DateTime.Now;
        }

        protected override void LoadData()
        {
            base.LoadData();

            // Without a context there is no database session, so the lists stay empty.
            if (Context == null) return;

            usersListEdit.Properties.Items.AddRange(GetUsers());
            firmaEdit.Properties.Items.AddRange(DataLoaders.LoadKontrahenci(Context.DbSession, true).Select(q => q.OptimaLogin).ToList());
        }

        private bool ValidateData()
        {
            bool result = true;
            this.errorProvider.ClearErrors();

            var dataOd = dataOdEdit.DateTime;
            var dataDo = dataDoEdit.DateTime;

            // Only calendar days are compared, so 5.03 10:00 to 5.03 08:00 still passes. Both
            // errors can be set in one call.
            if (dataOd.Date > dataDo.Date)
            {
                result = false;
                this.errorProvider.SetError(dataOdEdit, "Data od nie może być późniejsza niż data do");
            }

            if (usersListEdit.SelectedIndex < 0)
            {
                result = false;
                this.errorProvider.SetError(usersListEdit, MainLang.select_user);
            }

            return result;
        }

        protected override void GenerateWykres()
        {
            if (!ValidateData())
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_param_chart);
                return;
            }

            // The finally block closes the wait indicator even when loading the charts throws.
            Context.ShowWaiter("Trwa generowanie wykresu", "Proszę czekać");

            try
            {
                LoadChartSource();
            }
            catch (Exception error)
            {
                CommonDialogs.MessageBoxError(error);
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        protected virtual void LoadChartSource()
        {
            (userEfektywnoscChart.ZaksiegowaneOgolnie, userEfektywnoscChart.ZaksiegowanePoprawione, userEfektywnoscChart.SredniaWydajnoscPoprawione)
                = Efektywnosc(Context.DbSession, DataOd, DataDo, Firma, User);
            (zbiorczyEfektywnoscChart.ZaksiegowaneOgolnie, zbiorczyEfektywnoscChart.ZaksiegowanePoprawione, zbiorczyEfektywnoscChart.SredniaWydajnoscPoprawione)
                = Efektywnosc(Context.DbSession, DataOd, DataDo, Firma, null);
            // The first tab is renamed to the selected user, so it shows who the user chart
            // covers.
            userTabPage.Text = User;
            ChartTitle($"Efektywność księgowania {DataOd:dd.MM.yyyy} - {DataDo:dd.MM.yyyy}");
        }

        /// <summary>
        /// Dokumenty z DaneFaktury dodane w dniach od-do (firmy o loginie Fk firma, gdy podana; użytkownika user, null - wszystkich):
        /// zaksięgowane ogółem, zaksięgowane po poprawkach i średnia wydajność poprawionych (dokumenty na minutę ich czasu pracy).
        /// </summary>
        public static (int Ogolnie, int Poprawione, double Srednia) Efektywnosc(ISession session, DateTime od, DateTime doDnia, string firma, string user)
        {
            // The range starts at midnight of the first day; the end comes from
            // CustomDateTime.EndDay for the last day.
            DateTime start = od.Date, koniec = CustomDateTime.EndDay(doDnia);
            var query = session.Query<DaneFaktury>().Where(d => d.DataDodania >= start && d.DataDodania <= koniec
                && (d.Status == DaneFakturyStatus.Imported || d.Status == DaneFakturyStatus.ImportedEdited));
            // An empty or null firm adds no firm filter. For the user, only null means all users;
            // an empty string would still filter on it.
            if (!string.IsNullOrEmpty(firma)) query = query.Where(d => d.Kontrahent.OptimaLogin == firma);
            if (user != null) query = query.Where(d => d.User == user);
            // Only status and work time are fetched; the split and sum that follow run in memory.
            var dokumenty = query.Select(d => new { d.Status, d.CzasPracy }).ToList();
            var poprawione = dokumenty.Where(d => d.Status == DaneFakturyStatus.ImportedEdited).ToList();
            int sekundy = poprawione.Sum(d => d.CzasPracy);
            // The first count includes both statuses. The average counts corrected documents only:
            // 3 of them with CzasPracy summing to 90 gives 3 * 60 / 90 = 2.0. A zero sum returns 0
            // instead of dividing by zero.
            return (dokumenty.Count, poprawione.Count, sekundy == 0 ? 0 : poprawione.Count * 60.0 / sekundy);
        }

        private void ShowOpisCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox drives the labels of both charts, not only the visible one.
            userEfektywnoscChart.LabelVisibility = showOpisCheck.Checked;
            zbiorczyEfektywnoscChart.LabelVisibility = showOpisCheck.Checked;
        }

        private void FirmaEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the first firm whose login matches the text; if none is found, nothing
            // changes.
            var record = Context.DbSession.Query<Kontrahenci>().FirstOrDefault(g => g.OptimaLogin == firmaEdit.Text);

            if (record == null) return;
            if (record.Users != null) usersListEdit.SelectedItem = record.Users.Name;
        }

        protected override void PrintWykres()
        {
            // Index 0 is userTabPage, the first page added to the tab control; any other index
            // prints the all-users chart.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                userEfektywnoscChart.PrintWykres();
            }
            else
            {
                zbiorczyEfektywnoscChart.PrintWykres();
            }
        }

        private void UsersListEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared and reloaded from the database on each change. Firms with no
            // linked user drop out, since their null name never equals the selected text.
            firmaEdit.Properties.Items.Clear();
            firmaEdit.Properties.Items.AddRange(DataLoaders.LoadKontrahenci(Context.DbSession, true)
                .Where(q => q.Users?.Name == usersListEdit.Text)
                .Select(q => q.OptimaLogin).ToList());
        }

        public void ChartTitle(string title)
        {
            // Both charts get the same title, so the period shows on whichever tab is printed.
            userEfektywnoscChart.ChartTitle(title);
            zbiorczyEfektywnoscChart.ChartTitle(title);
        }
    }
}
