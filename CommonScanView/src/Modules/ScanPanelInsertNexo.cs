/*
 * Connects the scan panel to an InsERT nexo program. A confirmed login stores the program object
 * and passes the dialog's date range, working period, unapproved flag and correction mode to the
 * base panel. Editing an invoice opens the shared invoice dialog. On OK, the selected row is
 * reloaded from the VAT register entry with that id and then committed.
 */
using Common.InsertNexo;
using Common.InsertNexo.Dialogs;
using Common.Scan.View.Dialogs;
using Meltalix.Data.ProgramFkItems;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.ModelDanych;
using System.Linq;

namespace Common.Scan.View.Modules
{
	public class ScanPanelInsertNexo : ScanPanelBase
	{
		/// <summary>
		/// Null until a login dialog ends with OK.
		/// </summary>
		private InsertNexoClass nexo;
		private IContainer components = null;

		public ScanPanelInsertNexo()
		{
			this.InitializeComponent();
		}

		protected override void LoginFK()
		{
			base.LoginFK();
			LoginNexoDialog dialog = new LoginNexoDialog(null) {
				Context = base.Context
			};
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.nexo = (InsertNexoClass) dialog.Program;
				base.InitLoginParameters(dialog.DialogItemResult.DataOd, dialog.DialogItemResult.DataDo, dialog.DialogItemResult.OkresRoboczy, dialog.DialogItemResult.Niezatwierdzone, this.nexo, dialog.DialogItemResult.TrybPoprawiania);
				this.LoginFkSuccess();
			}
			dialog.Dispose();
		}

		protected override void OnEditFaktura(bool edit, Stopwatch sw)
		{
			base.OnEditFaktura(edit, sw);
			Cursor.Current = Cursors.WaitCursor;
			ScanDataClass d = base.GetSelectedRow();
			FakturaCoreDialog dialog = new FakturaCoreDialog(d, edit, this.nexo, this.ocr, base.okres_roboczy, base.faster_input, base.default_rejestr, base.gus, false, base.scanViewerSettings, base.correction_mode, base.Context);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The row is reloaded with the entry's date, number, id and totals before
				// CommitFvat receives the dialog's commit item.
				this.LoadDocumentByID(d, d.DaneFaktury.IdDokProgramFK);
				base.CommitFvat(dialog.CommitItem, sw);
			}
			dialog.Dispose();
		}

		protected override void LoadDocumentByID(ScanDataClass d, string id)
		{
			// The pattern match fails for a null result or any other type, and d then stays
			// unchanged. Exceptions from the lookup are not caught here.
			if (this.nexo.GetDocumentById(id, new string[0]) is ZapisWEwidencjiVAT zapisWEwidencjiVAT)
			{
				d.DataWplywu = zapisWEwidencjiVAT.DataWystawienia.ToString();
				d.NumerDokumentu = zapisWEwidencjiVAT.NumerDokumentu;
				d.ID_Wpis = zapisWEwidencjiVAT.Id;
				// Totals are sums over the entry's lines. For example, lines with Netto 100 and 50
				// give 150, and an entry with no lines gives 0.
				d.Netto = zapisWEwidencjiVAT.Pozycje.Sum(a => a.Netto);
				d.Vat = zapisWEwidencjiVAT.Pozycje.Sum(a => a.VAT);
				d.Brutto = zapisWEwidencjiVAT.Pozycje.Sum(a => a.Brutto);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Text = "ScanPanelInsertNexo";
		}
	}
}
