/*
 * Creates or edits an address-book contact, either a company name or a person's name, plus address
 * and phone, in an OK/Cancel dialog. The constructor stores the contact to edit, or null for a new
 * one. LoadForm copies that contact's fields into the edit boxes. IsFormValid requires a name or a
 * surname. OnOkClick trims every box, writes the values into the contact, saves it in one
 * transaction and then sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using Meltalix.DB.Model;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>Kontakt książki adresowej kancelarii (nadawca, adresat): nazwa albo imię i nazwisko, adres, telefon.</summary>
    public partial class AdresatDialog : Common.UI.Dialogs.BaseOkCancelDialog
    {
        /// <param name="kontakt">kontakt do zmiany; null - nowy</param>
        public AdresatDialog(Kontakt kontakt)
        {
            Kontakt = kontakt;
            InitializeComponent();
        }

        /// <summary>Zapisany kontakt.</summary>
        public Kontakt Kontakt { get; private set; }

        protected override void LoadForm()
        {
            base.LoadForm();
            // For a new contact the edit boxes keep their designer values.
            if (Kontakt == null)
                return;
            nazwaEdit.Text = Kontakt.Nazwa;
            imieEdit.Text = Kontakt.Imie;
            nazwiskoEdit.Text = Kontakt.Nazwisko;
            ulicaEdit.Text = Kontakt.Ulica;
            nrDomuEdit.Text = Kontakt.NrDomu;
            nrLokaluEdit.Text = Kontakt.NrLokalu;
            kodPocztowyEdit.Text = Kontakt.KodPocztowy;
            miejscowoscEdit.Text = Kontakt.Miejscowosc;
            pocztaEdit.Text = Kontakt.Poczta;
            telefonEdit.Text = Kontakt.Telefon;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            // Either field is enough: a company may have only a name and a person only a surname.
            // The single error is attached to the name box even when the surname is the one
            // expected.
            if (string.IsNullOrWhiteSpace(nazwaEdit.Text) && string.IsNullOrWhiteSpace(nazwiskoEdit.Text))
                m_ErrorProvider.SetError(nazwaEdit, "Wpisz nazwę albo nazwisko");
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                // An existing contact is changed in place, so if saving fails it still holds the
                // typed values. A new contact gets a fresh Guid string before it is first saved.
                var k = Kontakt ?? new Kontakt { Guid = Guid.NewGuid().ToString() };
                k.Nazwa = nazwaEdit.Text.Trim();
                k.Imie = imieEdit.Text.Trim();
                k.Nazwisko = nazwiskoEdit.Text.Trim();
                k.Ulica = ulicaEdit.Text.Trim();
                k.NrDomu = nrDomuEdit.Text.Trim();
                k.NrLokalu = nrLokaluEdit.Text.Trim();
                k.KodPocztowy = kodPocztowyEdit.Text.Trim();
                k.Miejscowosc = miejscowoscEdit.Text.Trim();
                k.Poczta = pocztaEdit.Text.Trim();
                k.Telefon = telefonEdit.Text.Trim();
                using (var tx = Context.DbSession.BeginTransaction())
                {
                    // SaveOrUpdate handles both the new contact and the existing one. If it
                    // throws, Commit is skipped and the transaction is disposed uncommitted.
                    Context.DbSession.SaveOrUpdate(k);
                    tx.Commit();
                }
                // Kontakt is replaced only after the commit succeeds, so a caller reading it after
                // OK gets the saved object.
                Kontakt = k;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and DialogResult is not set to OK here.
                Common.UI.CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
