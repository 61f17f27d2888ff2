/*
 * Builds, in code, a group of scan-work parameters that login dialogs embed. The constructor sets
 * defaults from today's date. Wypelnij copies the current control values into a LoginDialogResult
 * and normalizes them: the range bounds lose their time of day, and the working period is cut to
 * the first of its month. LoginFkDialog reads it through DialogItemResult and hides it on the
 * login-only path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.FK.Items;
using Common.Functions;

namespace Common.FK.Dialogs
{
    /// <summary>
    /// Parametry pracy ze skanami w oknach logowania do programów Fk: zakres dat dodania dokumentów, okres roboczy,
    /// tylko niewprowadzone, tryb poprawiania. Domyślnie: od początku poprzedniego miesiąca do dziś, okres roboczy - poprzedni miesiąc.
    /// </summary>
    public class LoginFiltrGroup : GroupBox
    {
        private readonly DateTimePicker dataOdEdit = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(110, 19), Size = new Size(168, 20) };
        private readonly DateTimePicker dataDoEdit = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(110, 46), Size = new Size(168, 20) };
        /// <summary>
        /// The picker shows only month and year; whatever day it holds is dropped later by
        /// Wypelnij.
        /// </summary>
        private readonly DateTimePicker okresRoboczyEdit = new DateTimePicker { CustomFormat = "MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(110, 73), Size = new Size(168, 20) };
        private readonly CheckBox niezatwierdzoneCheck = new CheckBox { AutoSize = true, Location = new Point(11, 100), Text = "Tylko niewprowadzone do programu Fk" };
        private readonly CheckBox trybPoprawianiaCheck = new CheckBox { AutoSize = true, Location = new Point(11, 122), Text = "Tryb poprawiania" };

        public LoginFiltrGroup()
        {
            Text = "Dokumenty";
            Size = new Size(288, 148);
            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new Point(8, 23), Text = "Dodane od:" }, dataOdEdit,
                new Label { AutoSize = true, Location = new Point(8, 50), Text = "do:" }, dataDoEdit,
                new Label { AutoSize = true, Location = new Point(8, 77), Text = "Okres roboczy:" }, okresRoboczyEdit,
                niezatwierdzoneCheck, trybPoprawianiaCheck
            });
            // Reading today once keeps all three defaults consistent, even if the clock passes
            // midnight while they are set.
            var today = DateTime.Today;
            // Taking the first of the month before subtracting one gives the 1st of the previous
            // month from any day. For example, any day in March gives 1 February for both the From
            // date and the working period.
            dataOdEdit.Value = CustomDateTime.FirstMonthDay(today).AddMonths(-1);
            dataDoEdit.Value = today;
            okresRoboczyEdit.Value = CustomDateTime.FirstMonthDay(today).AddMonths(-1);
        }

        /// <summary>Wpisuje wybrane parametry do wyniku okna logowania.</summary>
        public T Wypelnij<T>(T wynik) where T : LoginDialogResult
        {
            // Drops any time of day the picker carries, so DataDo is midnight at the start of the
            // chosen day.
            wynik.DataOd = dataOdEdit.Value.Date;
            wynik.DataDo = dataDoEdit.Value.Date;
            // Normalized here whatever day the picker holds, so the working period is always the
            // 1st of a month.
            wynik.OkresRoboczy = CustomDateTime.FirstMonthDay(okresRoboczyEdit.Value);
            wynik.Niezatwierdzone = niezatwierdzoneCheck.Checked;
            wynik.TrybPoprawiania = trybPoprawianiaCheck.Checked;
            // Returns the same object it was given, so the call can be used inline, as
            // DialogItemResult does.
            return wynik;
        }
    }
}
