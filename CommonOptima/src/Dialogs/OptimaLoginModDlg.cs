using Common.Enums;

namespace Common.Optima.Dialogs
{
    /// <summary>
    /// Logowanie do firmy Optimy z parametrami pracy ze skanami: zakres dat dokumentów, okres roboczy, tylko niewprowadzone,
    /// tryb poprawiania, rodzaj dokumentów, odwzorowanie kategorii i szybkie wprowadzanie.
    /// </summary>
    public partial class OptimaLoginModDlg : LoginOptimaDialog
    {
        public OptimaLoginModDlg()
        {
            InitializeComponent();
            typDokumentuCombo.Items.AddRange(new object[] { "Wszystkie", TypRejestruView.Zakup, TypRejestruView.Sprzedaz });
            typDokumentuCombo.SelectedIndex = 0;
        }

        public override OptimaLoginResult DialogItemResult => filtrGroup.Wypelnij(new OptimaLoginResult
        {
            OdwzorowanieKategorii = odwzorowanieKategoriiCheck.Checked,
            TypDokumentu = typDokumentuCombo.SelectedItem,
            FasterInput = fasterInputCheck.Checked
        });
    }
}
