using System;
using Common.FK.Items;
using Common.Functions;

namespace Common.InsertNexo.Dialogs
{
    /// <summary>
    /// Logowanie do firmy nexo z parametrami pracy ze skanami (zakres dat dokumentów, okres roboczy, tylko niewprowadzone,
    /// tryb poprawiania). Bez programu (null) tworzy nowy, ustawiony z kontekstu okna.
    /// </summary>
    public partial class LoginNexoDialog : LoginNexoDialogBase
    {
        private readonly bool newProgram;

        public LoginNexoDialog(InsertNexoClass program) : base(program ?? new InsertNexoClass())
        {
            InitializeComponent();
            newProgram = program == null;
            var today = DateTime.Today;
            dataOdEdit.Value = CustomDateTime.FirstMonthDay(today).AddMonths(-1);
            dataDoEdit.Value = today;
            okresRoboczyEdit.Value = CustomDateTime.FirstMonthDay(today).AddMonths(-1);
        }

        /// <summary>Parametry wybrane w oknie.</summary>
        public LoginDialogResult DialogItemResult => new LoginDialogResult
        {
            DataOd = dataOdEdit.Value.Date,
            DataDo = dataDoEdit.Value.Date,
            OkresRoboczy = CustomDateTime.FirstMonthDay(okresRoboczyEdit.Value),
            Niezatwierdzone = niezatwierdzoneCheck.Checked,
            TrybPoprawiania = trybPoprawianiaCheck.Checked
        };

        protected override void OnLoad(EventArgs e)
        {
            if (newProgram && Context != null)
                Program.Init(Context);
            base.OnLoad(e);
        }
    }
}
