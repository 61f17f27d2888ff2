using System;
using System.Diagnostics;
using Meltalix.Business;

namespace Common.UI.Dialogs
{
    /// <summary>
    /// Okno dialogowe z paskiem (wstążką), panelem treści <see cref="mainPanel"/> i przyciskami OK, Anuluj i Pomoc.
    /// OK wywołuje <see cref="IsFormValid"/>, a gdy dane są poprawne - <see cref="OnOkClick"/>; okno zamyka dopiero
    /// klasa pochodna, ustawiając DialogResult.
    /// </summary>
    public partial class BaseOkCancelDialog : DevExpress.XtraEditors.XtraForm
    {
        public BaseOkCancelDialog()
        {
            InitializeComponent();
        }

        /// <summary>Kontekst programu; ustawia go wywołujący przed pokazaniem okna.</summary>
        public ContextApp Context { get; set; }

        /// <summary>Adres pomocy otwierany przyciskiem Pomoc.</summary>
        public string HelpUrl { get; set; }

        /// <summary>Czy pokazać przycisk Pomoc.</summary>
        public bool HelpVisible
        {
            get { return helpBtn.Visible; }
            set { helpBtn.Visible = value; }
        }

        /// <summary>Wypełnia okno danymi; wołane przy pokazaniu okna, gdy Context jest już ustawiony.</summary>
        protected virtual void LoadForm()
        {
        }

        /// <summary>Sprawdza dane okna przed OK.</summary>
        protected virtual bool IsFormValid()
        {
            return true;
        }

        /// <summary>Zapis po OK z poprawnymi danymi.</summary>
        protected virtual void OnOkClick()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
                LoadForm();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            if (IsFormValid())
                OnOkClick();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(HelpUrl);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
