/*
 * OnShown runs the task synchronously on the window's thread and passes it a DialogProgress, which
 * sends each report straight to AddItem. An exception from the task becomes a red error row.
 * Either way, the bar is then filled, the status shows "Zakończono" and the close button is
 * enabled. The running flag blocks closing while the task runs, and AddItem calls
 * Application.DoEvents so the window repaints even though the task holds its thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Okno postępu: po pokazaniu uruchamia metodę zadania (IProgress&lt;ProgressItem&gt;, IProgressOption) w wątku okna
    /// (zadanie może otwierać okna, np. logowania do programu Fk) i pokazuje na liście jej zdarzenia, błędy na czerwono.
    /// </summary>
    public partial class ProgressDialog : Form
    {
        private readonly Action<IProgress<ProgressItem>, IProgressOption> action;
        private readonly IProgressOption option;
        private bool running;

        public ProgressDialog(string caption, Action<IProgress<ProgressItem>, IProgressOption> action, IProgressOption option)
        {
            InitializeComponent();
            Text = caption;
            this.action = action;
            this.option = option;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            running = true;
            try
            {
                action(new DialogProgress(this), option);
            }
            catch (Exception ex)
            {
                // Only the message is shown, not the stack trace.
                AddItem(new ProgressItem(ProgressDialogFlag.Error) { Label = ex.Message });
            }
            finally
            {
                running = false;
                progressBar.Value = progressBar.Maximum;
                labelStatus.Text = "Zakończono";
                closeButton.Enabled = true;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing is refused while the task runs, including via the title bar.
            e.Cancel = running;
            base.OnFormClosing(e);
        }

        private void AddItem(ProgressItem item)
        {
            switch (item.Flag)
            {
                case ProgressDialogFlag.Init:
                    // The maximum is at least 1: MaxValue 0 gives 1, so the final fill still shows
                    // a full bar.
                    progressBar.Maximum = Math.Max(item.MaxValue, 1);
                    progressBar.Value = 0;
                    break;
                case ProgressDialogFlag.End:
                    progressBar.Value = progressBar.Maximum;
                    break;
                default:
                    // The value is clamped into range: with maximum 10, 12 gives 10 and -3 gives
                    // 0.
                    progressBar.Value = Math.Min(Math.Max(item.Value, 0), progressBar.Maximum);
                    break;
            }
            // A report with an empty label only moves the bar and adds no row.
            if (!string.IsNullOrEmpty(item.Label))
            {
                labelStatus.Text = item.Label;
                var row = eventsList.Items.Add(item.Label);
                if (item.Flag == ProgressDialogFlag.Error)
                    row.ForeColor = Color.Red;
                row.EnsureVisible();
            }
            // Processes pending window messages so the bar and list repaint mid-task. User input
            // such as clicks is handled here too.
            Application.DoEvents();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Przekazuje zdarzenia zadania od razu do okna.</summary>
        private class DialogProgress : IProgress<ProgressItem>
        {
            private readonly ProgressDialog dialog;

            public DialogProgress(ProgressDialog dialog)
            {
                this.dialog = dialog;
            }

            public void Report(ProgressItem value)
            {
                // Unlike Progress<T>, nothing is posted to a synchronization context; AddItem runs
                // at once on the reporting thread.
                dialog.AddItem(value);
            }
        }
    }
}
