/*
 * Modal login window for a nexo company. On load it fills the company list from the program and
 * shows the default company. On OK it starts the sphere for the typed company and the chosen
 * product, then logs the operator in. The window closes with OK only after a successful login; a
 * failed login or an exception shows an error and leaves it open.
 */
using System;
using System.Windows.Forms;
using Common.InsertNexo.Items;
using Common.UI;
using Meltalix.Business;

namespace Common.InsertNexo.Dialogs
{
    /// <summary>Logowanie do firmy nexo: firma, produkt, operator i hasło.</summary>
    public partial class LoginNexoDialogBase : Form
    {
        private string defaultFirma;

        public LoginNexoDialogBase(InsertNexoClass program)
        {
            InitializeComponent();
            Program = program;
            // A DropDownList over the enum values, so SelectedItem is always a NexoProducts and
            // the cast on OK holds; the first value is preselected.
            produktCombo.DataSource = Enum.GetValues(typeof(NexoProducts));
        }

        public ContextApp Context { get; set; }

        public InsertNexoClass Program { get; private set; }

        /// <summary>Firma wybrana na starcie okna.</summary>
        public void SetDefaultFirma(string firma)
        {
            defaultFirma = firma;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                firmaCombo.Items.AddRange(Program.Firmy.ToArray());
            }
            catch (Exception ex)
            {
                // A failed read is only logged, and only when Context is set; the company can
                // still be typed by hand.
                Context?.AddLogEx("Nie udało się odczytać listy firm nexo.", ex);
            }
            // Set after filling the list so the default appears even when the read failed; null
            // gives an empty field.
            firmaCombo.Text = defaultFirma ?? string.Empty;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                Program.Wyloguj();
                Program.UruchomSfere(firmaCombo.Text.Trim(), (NexoProducts)produktCombo.SelectedItem);
                // The company name is trimmed, while the operator and password are passed exactly
                // as typed.
                if (!Program.Zaloguj(null, firmaCombo.Text.Trim(), operatorEdit.Text, hasloEdit.Text, false, null, out string err))
                {
                    CommonDialogs.MessageBoxError(err);
                    return;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
