/*
 * Base login form for Fk programs; each derived dialog passes in its own program object. OnLoad
 * initializes that program with Context, when one is set, and fills the company list. OK logs out,
 * then logs in with the entered data, and closes the form only on success. ZalogujFirme is the
 * login-only path: it hides the parameter group, shrinks the form and disposes the dialog once it
 * closes.
 */
using System;
using System.Windows.Forms;
using Common.FK.Items;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data;
using Meltalix.Data.Interfaces;

namespace Common.FK.Dialogs
{
    /// <summary>
    /// Logowanie do firmy programu Fk (firma, operator, hasło) z parametrami pracy ze skanami: zakres dat dokumentów,
    /// okres roboczy, tylko niewprowadzone, tryb poprawiania. Program ustawia klasa pochodna.
    /// </summary>
    public partial class LoginFkDialog : Form
    {
        /// <summary>
        /// Program casts this field to IProgramFKClass, so a program that does not implement that
        /// interface makes Program throw InvalidCastException.
        /// </summary>
        private readonly ProgramFkBase program;
        private string defaultFirma;

        protected LoginFkDialog(ProgramFkBase program)
        {
            InitializeComponent();
            this.program = program;
        }

        public ContextApp Context { get; set; }

        public IProgramFKClass Program => (IProgramFKClass)program;

        /// <summary>Parametry wybrane w oknie.</summary>
        public LoginDialogResult DialogItemResult => filtrGroup.Wypelnij(new LoginDialogResult());

        /// <summary>Samo logowanie do firmy (bez parametrów skanów); zalogowany program albo null.</summary>
        public static IProgramFKClass ZalogujFirme(LoginFkDialog dialog, string firma)
        {
            // The dialog is disposed here, but the returned program object lives on after it.
            using (dialog)
            {
                dialog.defaultFirma = firma;
                dialog.filtrGroup.Visible = false;
                // Shrinks the form by the hidden group's height, so no empty space is left at the
                // bottom.
                dialog.ClientSize = new System.Drawing.Size(dialog.ClientSize.Width, dialog.ClientSize.Height - dialog.filtrGroup.Height);
                return dialog.ShowDialog() == DialogResult.OK ? dialog.Program : null;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a Context the program is not initialized here.
            if (Context != null)
                program.Init(Context);
            try
            {
                // A failure to read the company list is logged and does not stop the form; the
                // editable combo still accepts a typed name.
                firmaCombo.Items.AddRange(program.Firmy.ToArray());
            }
            catch (Exception ex)
            {
                Context?.AddLogEx("Nie udało się odczytać listy firm programu Fk.", ex);
            }
            // Set after the items are added, so the default name shows even when it is not in the
            // list.
            firmaCombo.Text = defaultFirma ?? string.Empty;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Logging out first means each attempt, including a retry after an error, starts
            // without an open session.
            Program.Wyloguj();
            // Only the company name is trimmed; operator and password are passed exactly as typed.
            if (!Program.Zaloguj(null, firmaCombo.Text.Trim(), operatorEdit.Text, hasloEdit.Text, false, null, out string err))
            {
                CommonDialogs.MessageBoxError(err);
                return;
            }
            // Setting DialogResult closes the modal form; after a failed login it stays open so
            // the user can try again.
            DialogResult = DialogResult.OK;
        }
    }
}
