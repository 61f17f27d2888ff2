/*
 * Lets the user choose a default sales document type through a dialog backed by an FK login.
 * LoginToFk reads the main database name from configuration and logs in to that firm, or shows a
 * message and returns null when none is set. PobierzDefDokDoKlienta returns an empty string in
 * that case, and otherwise logs out once the dialog closes.
 */
using Common.Enums;
using Common.FK.Core;
using Common.UI;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Common.CRM.View.Dialogs;

namespace Common.CRM.View
{
    public static class Extensions
    {
        /// <summary>
        /// Metoda ustawia domyślne typy dokumentów sprzedaży
        /// </summary>
        /// <param name="contextApp">Obiekt ContextApp</param>
        public static string PobierzDefDokDoKlienta(ContextApp contextApp)
        {
            // Stays empty when login fails or the dialog is not confirmed with OK.
            string returnValue = string.Empty;
            IProgramFKClass fk = LoginToFk(contextApp);
            if (fk == null) return returnValue;

            try
            {
                // The dialog is disposed before the finally block logs out.
                using (DefDokSprzDialog defDokSprzDialog = new DefDokSprzDialog(fk))
                {
                    if (defDokSprzDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        returnValue = defDokSprzDialog.DefDok;
                    }
                }
            }
            finally
            {
                // Runs even if the dialog throws, and only after a successful login, because a
                // null login returns earlier.
                fk.Wyloguj();
            }
            return returnValue;
        }

        /// <summary>
        /// Metoda pozwalająca zalogowac sie do FK
        /// </summary>
        /// <param name="contextApp">Obiekt ContextApp</param>
        /// <returns>Zwraca IProgramFKClass</returns>
        public static IProgramFKClass LoginToFk(ContextApp contextApp)
        {
            string bazaGlowna = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.ScCashFdMain, contextApp.DbSession);

            // Null and empty both count as unset, so callers must handle a null return.
            if (string.IsNullOrEmpty(bazaGlowna))
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionej bazy głównej do wystawienia faktur.\nUstaw bazę w konfiguracji Meltalix(Faktobot)");
                return null;
            }

            return LoginFkCore.LoginFirm(contextApp, bazaGlowna);
        }
    }
}
