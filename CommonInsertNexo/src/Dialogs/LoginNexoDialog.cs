using System;
using Common.FK.Items;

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
        }

        /// <summary>Parametry wybrane w oknie.</summary>
        public LoginDialogResult DialogItemResult => filtrGroup.Wypelnij(new LoginDialogResult());

        protected override void OnLoad(EventArgs e)
        {
            if (newProgram && Context != null)
                Program.Init(Context);
            base.OnLoad(e);
        }
    }
}
