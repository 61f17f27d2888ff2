using System;
using Common.Enums;
using Common.Functions;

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
            var today = DateTime.Today;
            dataOdEdit.Value = CustomDateTime.FirstMonthDay(today).AddMonths(-1);
            dataDoEdit.Value = today;
            okresRoboczyEdit.Value = CustomDateTime.FirstMonthDay(today).AddMonths(-1);
            typDokumentuCombo.Items.AddRange(new object[] { "Wszystkie", TypRejestruView.Zakup, TypRejestruView.Sprzedaz });
            typDokumentuCombo.SelectedIndex = 0;
        }

        public override OptimaLoginResult DialogItemResult => new OptimaLoginResult
        {
            DataOd = dataOdEdit.Value.Date,
            DataDo = dataDoEdit.Value.Date,
            OkresRoboczy = CustomDateTime.FirstMonthDay(okresRoboczyEdit.Value),
            Niezatwierdzone = niezatwierdzoneCheck.Checked,
            TrybPoprawiania = trybPoprawianiaCheck.Checked,
            OdwzorowanieKategorii = odwzorowanieKategoriiCheck.Checked,
            TypDokumentu = typDokumentuCombo.SelectedItem,
            FasterInput = fasterInputCheck.Checked
        };
    }
}
