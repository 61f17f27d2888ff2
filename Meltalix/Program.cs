/*
 * Entry point: builds the NHibernate configuration, creates the session factory, and opens one
 * session that the login dialog and the main window share for the whole run. Cancelling the login
 * exits. Any exception from this chain is shown in a message box instead of ending the process
 * unhandled.
 */
using System;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Business;
using Meltalix.DB;
using NHibernate.Cfg;

namespace Meltalix
{
    internal static class Program
    {
        /// <summary>Start programu: baza z ustawień pliku konfiguracyjnego, logowanie użytkownika, okno główne.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Configure() with no arguments reads the NHibernate settings from the
                // application's configuration.
                var factory = DbSessionFactory.Create(new Configuration().Configure());
                using (var session = factory.OpenSession())
                using (var login = new LoginDialog(session))
                {
                    if (login.ShowDialog() != DialogResult.OK)
                        return;
                    var context = new ContextApp(session, login.User);
                    context.AddLog("Zalogowano do programu.");
                    // Run blocks until the main window closes, so the session and login dialog are
                    // disposed only after that.
                    Application.Run(new MainForm(context));
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
