/*
 * Bar chart with two fixed bars, total booked and booked after corrections, bound to a
 * BindingList, plus a label under the chart with the average correction output. The bar properties
 * write into the list by index and notify the chart, and the average property refreshes the label.
 * PrintWykres prints a snapshot of the whole control through a print preview.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Common.UI;
using DevExpress.Utils;

namespace Common.Stats.View.Controls
{
    /// <summary>Wykres efektywności księgowania: dokumenty zaksięgowane ogółem i po poprawkach oraz średnia wydajność poprawiania.</summary>
    public partial class EfektywnoscChart : UserControl
    {
        /// <summary>
        /// Index 0 is the total and index 1 the corrected count; the two properties below depend on
        /// this order.
        /// </summary>
        private readonly BindingList<Punkt> punkty = new BindingList<Punkt>
        {
            new Punkt("Zaksięgowane ogółem"),
            new Punkt("Zaksięgowane poprawione")
        };
        private double sredniaWydajnoscPoprawione;

        public EfektywnoscChart()
        {
            InitializeComponent();
            chart.DataSource = punkty;
            // Shows 0.00 in the label before any average is set.
            PokazSrednia();
        }

        public int ZaksiegowaneOgolnie
        {
            get { return punkty[0].Wartosc; }
            set { Ustaw(0, value); }
        }

        public int ZaksiegowanePoprawione
        {
            get { return punkty[1].Wartosc; }
            set { Ustaw(1, value); }
        }

        public double SredniaWydajnoscPoprawione
        {
            get { return sredniaWydajnoscPoprawione; }
            set
            {
                sredniaWydajnoscPoprawione = value;
                PokazSrednia();
            }
        }

        /// <summary>Czy nad słupkami są wartości.</summary>
        public bool LabelVisibility
        {
            set
            {
                series.LabelsVisibility = value ? DefaultBoolean.True : DefaultBoolean.False;
                chart.Invalidate();
            }
        }

        public void ChartTitle(string title)
        {
            chartTitle.Text = title;
            chart.Invalidate();
        }

        /// <summary>Podgląd wydruku wykresu.</summary>
        public void PrintWykres()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Brak zainstalowanej drukarki.");
                return;
            }
            using (var obraz = new Bitmap(Width, Height))
            using (var doc = new PrintDocument { DocumentName = chartTitle.Text ?? Name })
            using (var podglad = new PrintPreviewDialog { Document = doc })
            {
                // The snapshot is taken once, at the control's current size; the preview and any
                // printing from it use this bitmap until the dialog closes.
                DrawToBitmap(obraz, ClientRectangle);
                doc.DefaultPageSettings.Landscape = true;
                doc.PrintPage += (s, e) =>
                {
                    // One scale factor for both sides keeps the aspect ratio inside the margins.
                    // Example: margins of 1000×700 and a 600×300 snapshot give min(1.67, 2.33) =
                    // 1.67, so the image is drawn at 1000×500.
                    float skala = System.Math.Min((float)e.MarginBounds.Width / obraz.Width, (float)e.MarginBounds.Height / obraz.Height);
                    e.Graphics.DrawImage(obraz, e.MarginBounds.Left, e.MarginBounds.Top, obraz.Width * skala, obraz.Height * skala);
                };
                podglad.ShowDialog(this);
            }
        }

        private void Ustaw(int index, int wartosc)
        {
            punkty[index].Wartosc = wartosc;
            // Punkt raises no change events itself, so ResetItem is what makes the bound chart
            // redraw the bar.
            punkty.ResetItem(index);
        }

        private void PokazSrednia()
        {
            // Uses two decimals, e.g. 3.456 shows as 3.46 with the current culture's separator.
            sredniaLabel.Text = $"Średnia wydajność (poprawione): {sredniaWydajnoscPoprawione:0.00}";
        }

        /// <summary>Słupek wykresu.</summary>
        private class Punkt
        {
            public Punkt(string nazwa)
            {
                Nazwa = nazwa;
            }

            public string Nazwa { get; }
            public int Wartosc { get; set; }
        }
    }
}
