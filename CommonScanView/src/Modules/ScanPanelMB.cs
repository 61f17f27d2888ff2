/*
 * Connects the scan panel to a MojeBiuroClass accounting link. A successful login stores the
 * connection in programFk. The invoice edit dialog then uses it, and so does the reload of saved
 * expense figures into a scan row. LoginFK has to succeed before OnEditFaktura or LoadDocumentByID
 * run, because both call through programFk without checking it for null.
 */
using Common.MojeBiuro;
using Common.MojeBiuro.Class;
using Common.MojeBiuro.Dialogs;
using Common.Scan.View.Dialogs;
using Meltalix.Data.ProgramFkItems;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Common.Scan.View.Modules
{
	public class ScanPanelMB : ScanPanelBase
	{
		/// <summary>
		/// Set only when the login dialog closes with OK, so it stays null until then.
		/// </summary>
		private MojeBiuroClass programFk;
		private IContainer components = null;

		public ScanPanelMB()
		{
			this.InitializeComponent();
		}

		protected override void LoginFK()
		{
			base.LoginFK();
			LoginMojeBiuroDialog dialog = new LoginMojeBiuroDialog {
				Context = base.Context
			};
			// If the dialog is cancelled, nothing is stored and LoginFkSuccess is not called. The
			// dialog is disposed either way.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.programFk = dialog.ProgramFK;
				base.InitLoginParameters(dialog.DialogItemResult.DataOd, dialog.DialogItemResult.DataDo, dialog.DialogItemResult.OkresRoboczy, dialog.DialogItemResult.Niezatwierdzone, this.programFk, dialog.DialogItemResult.TrybPoprawiania);
				this.LoginFkSuccess();
			}
			dialog.Dispose();
		}

		protected override void LoadDocumentByID(ScanDataClass d, string id)
		{
			// Only rows whose file is marked processed are refreshed. Vat is derived rather than
			// read: brutto 123.00 and netto 100.00 give vat 23.00.
			if (d.DaneFaktury.PrzetworzonoPlik.Value)
			{
				Expense expense = (Expense) this.programFk.GetDocumentById(id, new string[0]);
				if (expense != null)
				{
					d.DataWplywu = expense.VatregisterDate.ToString("yyyy-MM-dd");
					d.DataDokumentu = new DateTime?(expense.Date);
					d.NumerDokumentu = expense.Fullnumber;
					d.Netto = expense.Netto.Value;
					d.Vat = expense.Brutto.Value - expense.Netto.Value;
					d.Brutto = expense.Brutto.Value;
					d.IdKsiegowe = expense.Id.ToString();
					d.PoliczRozpocznanieInit();
				}
			}
		}

		protected override void OnEditFaktura(bool edit, Stopwatch sw)
		{
			base.OnEditFaktura(edit, sw);
			Cursor.Current = Cursors.WaitCursor;
			ScanDataClass d = base.GetSelectedRow();
			FakturaCoreDialog dialog = new FakturaCoreDialog(d, edit, this.programFk, this.ocr, base.okres_roboczy, base.faster_input, base.default_rejestr, base.gus, false, base.scanViewerSettings, base.correction_mode, base.Context);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// Refreshes the row from the document saved under IdDokProgramFK before the commit
				// is recorded, so the row holds the program's figures.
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
			base.Text = "ScanPanelMojeBiuro";
		}
	}
}
