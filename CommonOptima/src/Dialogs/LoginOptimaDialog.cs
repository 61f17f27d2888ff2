using Common.FK.Dialogs;

namespace Common.Optima.Dialogs
{
    /// <summary>Logowanie do firmy Comarch ERP Optima: firma, operator i hasło.</summary>
    public class LoginOptimaDialog : LoginFkDialog
    {
        public LoginOptimaDialog()
            : base(new OptimaClass())
        {
            Text = "Logowanie do Comarch ERP Optima";
        }

        /// <summary>Parametry pracy ze skanami; to okno ich nie ma (null).</summary>
        public new virtual OptimaLoginResult DialogItemResult => null;
    }
}
