using System;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Business;

namespace Common.Optima.Dialogs
{
    /// <summary>Logowanie do firmy Comarch ERP Optima: firma, operator i hasło.</summary>
    public partial class LoginOptimaDialog : Form
    {
        private string defaultFirma;

        public LoginOptimaDialog()
        {
            InitializeComponent();
        }

        public ContextApp Context { get; set; }

        /// <summary>Optima, do której okno loguje (ustawiona z kontekstu okna).</summary>
        public OptimaClass Program { get; } = new OptimaClass();

        /// <summary>Parametry pracy ze skanami; to okno ich nie ma (null).</summary>
        public virtual OptimaLoginResult DialogItemResult => null;

        /// <summary>Firma wybrana na starcie okna.</summary>
        public void SetDefaultFirma(string firma)
        {
            defaultFirma = firma;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Context != null)
                Program.Init(Context);
            try
            {
                firmaCombo.Items.AddRange(Program.Firmy.ToArray());
            }
            catch (Exception ex)
            {
                Context?.AddLogEx("Nie udało się odczytać listy firm Optimy.", ex);
            }
            firmaCombo.Text = defaultFirma ?? string.Empty;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Program.Wyloguj();
            if (!Program.Zaloguj(null, firmaCombo.Text.Trim(), operatorEdit.Text.Trim(), hasloEdit.Text, false, null, out string err))
            {
                CommonDialogs.MessageBoxError(err);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
