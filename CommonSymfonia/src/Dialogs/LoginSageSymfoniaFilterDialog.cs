using Common.FK.Dialogs;

namespace Common.Symfonia.Dialogs
{
    /// <summary>Logowanie do firmy Sage Symfonia FK z parametrami pracy ze skanami (okres roboczy wybiera rok obrachunkowy).</summary>
    public class LoginSageSymfoniaFilterDialog : LoginFkDialog
    {
        public LoginSageSymfoniaFilterDialog()
            : base(new SageFiKClass())
        {
            Text = "Logowanie do Sage Symfonia FK";
        }
    }
}
