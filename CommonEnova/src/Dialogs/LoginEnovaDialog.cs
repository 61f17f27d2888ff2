using Common.Enova.Logic;
using Common.FK.Dialogs;

namespace Common.Enova.Dialogs
{
    /// <summary>Logowanie operatora do bazy firmy enova z parametrami pracy ze skanami.</summary>
    public class LoginEnovaDialog : LoginFkDialog
    {
        public LoginEnovaDialog()
            : base(new EnovaClass())
        {
            Text = "Logowanie do enova";
        }
    }
}
