/*
 * Picks the login path for the office's Fk program type and returns the logged-in program object,
 * or null when the dialog is cancelled or the type has no case here. Nexo is set up first and
 * handed to its own dialog. MojeBiuro's dialog builds and exposes its own program. Optima, Soneta
 * and Sage go through LoginFkDialog.ZalogujFirme, which hides the scan parameters and asks only
 * for company, operator and password.
 */
using System.Windows.Forms;
using Common.Enova.Dialogs;
using Common.Enums;
using Common.FK.Dialogs;
using Common.InsertNexo;
using Common.InsertNexo.Dialogs;
using Common.MojeBiuro.Dialogs;
using Common.Optima.Dialogs;
using Common.Symfonia.Dialogs;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.FK.Core
{
    /// <summary>Logowanie do firmy programu Fk biura (<see cref="ContextApp.PROGRAM_TYP"/>).</summary>
    public static class LoginFkCore
    {
        /// <summary>Loguje do podanej firmy; null, gdy się nie udało.</summary>
        public static IProgramFKClass LoginFirm(ContextApp contextApp, string firma)
        {
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.InsertNexo:
                    // The nexo object is initialized with the context before the dialog gets it,
                    // and this same object is what a successful login returns.
                    var nexo = new InsertNexoClass();
                    nexo.Init(contextApp);
                    using (var dialog = new LoginNexoDialogBase(nexo) { Context = contextApp })
                    {
                        dialog.SetDefaultFirma(firma);
                        return dialog.ShowDialog() == DialogResult.OK ? nexo : null;
                    }
                case ProgramFKTyp.MojeBiuro:
                    using (var dialog = new LoginMojeBiuroDialog(firma) { Context = contextApp })
                        return dialog.ShowDialog() == DialogResult.OK ? dialog.ProgramFK : null;
                case ProgramFKTyp.Optima:
                    return LoginFkDialog.ZalogujFirme(new LoginOptimaDialog { Context = contextApp }, firma);
                case ProgramFKTyp.Soneta:
                    return LoginFkDialog.ZalogujFirme(new LoginEnovaDialog { Context = contextApp }, firma);
                case ProgramFKTyp.Sage:
                    return LoginFkDialog.ZalogujFirme(new LoginSageSymfoniaFilterDialog { Context = contextApp }, firma);
            }
            // Any program type without a case above falls out of the switch and gets null.
            return null;
        }
    }
}
