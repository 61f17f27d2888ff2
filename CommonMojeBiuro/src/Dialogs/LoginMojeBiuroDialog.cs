using System;
using System.Windows.Forms;
using Common.FK.Items;
using Common.UI;
using Meltalix.Business;

namespace Common.MojeBiuro.Dialogs
{
    /// <summary>
    /// Logowanie do firmy MojeBiuro kontem biura (lista firm konta rozwija się po wpisaniu loginu i hasła) z parametrami pracy
    /// ze skanami: zakres dat dokumentów, okres roboczy, tylko niewprowadzone, tryb poprawiania.
    /// </summary>
    public partial class LoginMojeBiuroDialog : Form
    {
        public LoginMojeBiuroDialog()
        {
            InitializeComponent();
        }

        /// <summary>Samo logowanie do podanej firmy, bez parametrów skanów.</summary>
        public LoginMojeBiuroDialog(string firma) : this()
        {
            firmaCombo.Text = firma ?? string.Empty;
            Controls.Remove(filtrGroup);
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - filtrGroup.Height - 8);
            okButton.Top = cancelButton.Top = okButton.Top - filtrGroup.Height - 8;
        }

        public ContextApp Context { get; set; }

        /// <summary>Zalogowany program (po OK).</summary>
        public MojeBiuroClass ProgramFK { get; } = new MojeBiuroClass();

        /// <summary>Parametry wybrane w oknie.</summary>
        public LoginDialogResult DialogItemResult => filtrGroup.Wypelnij(new LoginDialogResult());

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Context != null)
                ProgramFK.Init(Context);
        }

        private void FirmaCombo_DropDown(object sender, EventArgs e)
        {
            if (firmaCombo.Items.Count > 0 || loginEdit.Text.Length == 0)
                return;
            try
            {
                var konto = new MojeBiuroClass();
                konto.Polacz(null, loginEdit.Text, hasloEdit.Text);
                firmaCombo.Items.AddRange(konto.Firmy.ToArray());
            }
            catch (Exception ex)
            {
                Context?.AddLogEx("Nie udało się odczytać listy firm MojeBiuro.", ex);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (!ProgramFK.Zaloguj(null, firmaCombo.Text.Trim(), loginEdit.Text, hasloEdit.Text, false, null, out string err))
            {
                CommonDialogs.MessageBoxError(err);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
