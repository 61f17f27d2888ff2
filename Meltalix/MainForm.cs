using System;
using System.Windows.Forms;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Meltalix
{
    /// <summary>Okno główne: klienci biura i menu z zadaniami programu.</summary>
    public partial class MainForm : Form
    {
        private readonly ContextApp context;

        public MainForm(ContextApp context)
        {
            InitializeComponent();
            this.context = context;
            userStatusLabel.Text = "Użytkownik: " + context.LoginUser.Name;
            LoadKlienci();
        }

        /// <summary>Klient zaznaczony na liście.</summary>
        public Kontrahenci SelectedKlient
        {
            get { return klienciGrid.CurrentRow?.DataBoundItem as Kontrahenci; }
        }

        private void LoadKlienci()
        {
            klienciBindingSource.DataSource = DataLoaders.LoadKontrahenci(context.DbSession);
        }

        private void ZakonczMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
