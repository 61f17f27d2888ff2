/*
 * Modal dialog that turns the typed fields into a KontrahentInsertItem, trimming each one, with a
 * fixed basic group and country id 1. It adds one bank account when a number is given. The item is
 * passed to PodmiotInsertCreator together with the injected InsertClass. When the creator fails,
 * its error is shown and the dialog stays open. When it succeeds, the item is exposed as
 * Kontrahent and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using Common.FK.Items;
using Common.Insert.Classes;
using Common.Insert.Creators;
using Common.UI;

namespace Common.Insert.Dialogs
{
    /// <summary>Nowy kontrahent w zalogowanej firmie InsERT GT: dane, adres i rachunek bankowy.</summary>
    public partial class KontrahentInsertDialog : Form
    {
        private readonly InsertClass program;

        public KontrahentInsertDialog(InsertClass program)
        {
            InitializeComponent();
            this.program = program;
        }

        /// <summary>Założony kontrahent (po OK).</summary>
        public KontrahentInsertItem Kontrahent { get; private set; }

        private void OkButton_Click(object sender, EventArgs e)
        {
            var knt = new KontrahentInsertItem
            {
                Akronim = symbolEdit.Text.Trim(),
                Nazwa = nazwaEdit.Text.Trim(),
                NazwaSkrot = nazwaSkrotEdit.Text.Trim(),
                NIP = nipEdit.Text.Trim(),
                Ulica = ulicaEdit.Text.Trim(),
                NrDomu = nrDomuEdit.Text.Trim(),
                NrLokalu = nrLokaluEdit.Text.Trim(),
                KodPocztowy = kodEdit.Text.Trim(),
                Miejscowosc = miejscowoscEdit.Text.Trim(),
                Email = emailEdit.Text.Trim(),
                // Kraj 1, jak w adresach dodatkowych zakładanych przez kreator; grupa kontrahentów podstawowa (1).
                Grupa = new DaneClass { Nazwa = "Podstawowa", Wartosc = 1 },
                Panstwo = new SlownikInsertItem { ID = 1 }
            };
            // Removes only spaces, so a number typed with spaces is stored as one string. Other
            // whitespace is kept. An empty result means no account is added, and the Bank field is
            // then ignored.
            string rachunek = rachunekEdit.Text.Replace(" ", string.Empty);
            if (rachunek.Length > 0)
            {
                // The IBAN flag is set when the first character is a letter, as in a number
                // starting with PL.
                knt.KontaBankowe.Add(new KontoBankoweItem { Numer = rachunek, Bank = bankEdit.Text.Trim(), Iban = char.IsLetter(rachunek[0]), Domyslne = true });
            }

            var creator = new PodmiotInsertCreator(program);
            if (!creator.Create(knt))
            {
                CommonDialogs.MessageBoxError(creator.Error);
                return;
            }
            Kontrahent = knt;
            // Setting DialogResult closes the modal dialog; after Cancel, Kontrahent stays null.
            DialogResult = DialogResult.OK;
        }
    }
}
