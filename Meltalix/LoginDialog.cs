/*
 * Logs a user in by name. The combo lists every user name sorted, and OK looks up the trimmed text
 * among Users in the NHibernate session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common.UI;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix
{
    /// <summary>Logowanie użytkownika do programu (wybór po nazwie).</summary>
    public partial class LoginDialog : Form
    {
        private readonly ISession session;

        public LoginDialog(ISession session)
        {
            InitializeComponent();
            this.session = session;
            userCombo.Items.AddRange(session.Query<Users>().OrderBy(u => u.Name).Select(u => u.Name).ToArray());
        }

        /// <summary>Zalogowany użytkownik.</summary>
        public Users User { get; private set; }

        private void OkButton_Click(object sender, EventArgs e)
        {
            var name = userCombo.Text.Trim();
            // An exact name match is needed, and the first row is taken if names repeat.
            User = session.Query<Users>().FirstOrDefault(u => u.Name == name);
            if (User == null)
            {
                CommonDialogs.MessageBoxError("Nie ma użytkownika o nazwie \"" + name + "\".");
                return;
            }
            // The OK button has no DialogResult of its own, so the dialog closes only here, and a
            // failed lookup keeps it open.
            DialogResult = DialogResult.OK;
        }
    }
}
