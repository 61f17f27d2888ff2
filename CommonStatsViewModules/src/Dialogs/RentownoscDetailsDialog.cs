/*
 * Shows a read-only text breakdown of one profitability row: the client, invoiced amount, document
 * counts, each cost component with its calculation, and the resulting income, profitability and
 * efficiency. The text is built once in the constructor, so later changes to the item do not show.
 */
using System;
using System.Windows.Forms;
using Common.Stats.Items;
using Meltalix.Business;

namespace Common.Stats.View.Dialogs
{
    /// <summary>Szczegóły wiersza raportu rentowności: składniki kosztu pracy i sposób ich wyliczenia.</summary>
    public partial class RentownoscDetailsDialog : Form
    {
        public RentownoscDetailsDialog(RentownoscItem item)
        {
            InitializeComponent();
            Text = "Szczegóły: " + item.Klient.Nazwa;
            // Currency values use the c format of the current culture; the empty strings give
            // blank separator lines.
            szczegolyText.Lines = new[]
            {
                $"Klient: {item.Klient.Nazwa} (Fk: {item.Klient.OptimaLogin})",
                $"Forma opodatkowania: {item.PodatekDochodowyRodzaj}",
                $"Kwota zafakturowana: {item.KwotaZafakturowania:c}",
                string.Empty,
                $"Dokumenty w programie Fk: {item.DokumentyFk} (zakup {item.DokumentyFkZakup}, sprzedaż {item.DokumentyFkSprzedaz})",
                $"Koszt skanowania: {item.DokumentySkanowaneIlosc} dok. × {item.KosztSkanowaniaSzt:c} = {item.KosztSkanowania:c}",
                $"Koszt poprawiania: {item.DokumentyPoprawione} dok. × {item.KosztPoprawianiaSzt:c} = {item.KosztPoprawiania:c}",
                $"Koszt rejestracji: {item.KosztRejestracjiCalcTxt}",
                $"Koszt z RCP: {item.KosztPracyRCPCalcTxt}",
                $"Koszt pracy: {item.KosztPracy:c}",
                string.Empty,
                $"Przychód na godzinę pracy: {item.Przychod:c}",
                $"Zyskowność: {item.Zyskownosc:c}",
                $"Efektywność: {item.Efektywnosc:0.00}"
            };
            // Focus starts on the close button rather than in the text box.
            ActiveControl = zamknijButton;
        }

        public ContextApp Context { get; set; }
    }
}
