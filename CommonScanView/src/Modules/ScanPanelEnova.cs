/*
 * Connects the scan panel to an Enova accounting program. A confirmed login hands the program
 * object and the chosen date range, working period, unapproved flag and correction mode to the
 * base panel. Editing an invoice opens the shared invoice dialog, refreshes the selected row from
 * the saved VAT register entry, then commits.
 */
using Common.Enova.Dialogs;
using Common.Enova.Logic;
using Common.Enova.Logic.Classes;
using Common.Scan.View.Dialogs;
using Meltalix.Data.ProgramFkItems;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Common.Scan.View.Modules
{
	public class ScanPanelEnova : ScanPanelBase
	{
		/// <summary>
		/// Null until a login dialog ends with OK.
		/// </summary>
		private EnovaClass enova;
		private IContainer components = null;

		public ScanPanelEnova()
		{
			this.InitializeComponent();
		}

		protected override void LoginFK()
		{
			base.LoginFK();
			LoginEnovaDialog dialog = new LoginEnovaDialog {
				Context = base.Context
			};
			// On Cancel the earlier program and login state stay as they were. The dialog is
			// disposed on both paths.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.enova = (EnovaClass) dialog.Program;
				base.InitLoginParameters(dialog.DialogItemResult.DataOd, dialog.DialogItemResult.DataDo, dialog.DialogItemResult.OkresRoboczy, dialog.DialogItemResult.Niezatwierdzone, this.enova, dialog.DialogItemResult.TrybPoprawiania);
				this.LoginFkSuccess();
			}
			dialog.Dispose();
		}

		protected override void LoadDocumentByID(ScanDataClass d, string id)
		{
			try
			{
				// A null result leaves d unchanged. Any exception thrown here or while copying is
				// swallowed, so fields already copied stay set.
				RejestrVatEnovaItem item = this.enova.GetRVatByID<RejestrVatEnovaItem>(id);
				if (item == null)
				{
					return;
				}
				d.DataWplywu = item.DataOperacji.ToString();
				d.NumerDokumentu = item.NumerDokumentu;
				d.ID_Wpis = item.ID;
				d.Netto = item.RazemNetto;
				d.Vat = item.RazemVat;
				d.Brutto = item.RazemBrutto;
			}
			catch
			{
			}
		}

		protected override void OnEditFaktura(bool edit, Stopwatch sw)
		{
			base.OnEditFaktura(edit, sw);
			Cursor.Current = Cursors.WaitCursor;
			ScanDataClass d = base.GetSelectedRow();
			FakturaCoreDialog dialog = new FakturaCoreDialog(d, edit, this.enova, this.ocr, base.okres_roboczy, base.faster_input, base.default_rejestr, base.gus, false, base.scanViewerSettings, base.correction_mode, base.Context);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The row is refreshed from Enova before CommitFvat, using the id the dialog
				// stored for the document.
				this.LoadDocumentByID(d, d.DaneFaktury.IdDokProgramFK);
				base.CommitFvat(dialog.CommitItem, sw);
			}
			dialog.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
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
			base.Text = "ScanPanelEnova";
		}
	}
}
