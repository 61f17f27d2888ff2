// Zamiennik (stand-in) DevExpress: DevExpress.XtraCharts — wykres słupkowy (słupki obok siebie) z serii wiązanych
// z polami źródła danych, rysowany GDI+ (DataVisualization w Mono nie działa: jego kolekcje rzucają NotImplementedException).
// Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego, czego używają pliki programu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class AxisLabel
    {
        public Font Font { get; set; }
    }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        /// <summary>
        /// Stored but never read, because the chart here has a single plot area and no panes;
        /// DevExpress uses it to limit an axis to the listed panes.
        /// </summary>
        public string VisibleInPanesSerializable { get; set; }
    }

    /// <summary>Część wykresu ustawiana w Designerze (ISupportInitialize bez skutków).</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public abstract class Diagram : ChartElement { }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public abstract class SeriesLabelBase : ChartElement
    {
        public Font Font { get; set; }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public abstract class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
    }

    public class SideBySideBarSeriesView : SeriesViewBase { }

    /// <summary>Seria: argument z pola ArgumentDataMember, wartość z pola ValueDataMembersSerializable każdego wiersza źródła.</summary>
    public class Series : ChartElement
    {
        public string Name { get; set; }
        public string ArgumentDataMember { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }

        /// <summary>Czy nad słupkami są etykiety wartości (False - bez etykiet).</summary>
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class LegendTitle
    {
        public Font Font { get; set; }
    }

    public class Legend
    {
        public Font Font { get; set; }
        public string Name { get; set; }
        public LegendTitle Title { get; } = new LegendTitle();
    }

    public class ChartTitle
    {
        public Font Font { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Wykres słupkowy (serie obok siebie) rysowany GDI+: tytuły, osie z siatką, etykiety wartości i legenda.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DimGray, Color.YellowGreen, Color.Orange, Color.IndianRed, Color.MediumPurple };
        private object dataSource;
        private IBindingList boundList;
        private Series[] series = new Series[0];

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Titles.Changed += (s, e) => Invalidate();
        }

        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public DxCollection<ChartTitle> Titles { get; } = new DxCollection<ChartTitle>();

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                boundList = DataPath.Rebind(boundList, value, BoundListChanged);
                Invalidate();
            }
        }

        public Series[] SeriesSerializable
        {
            get => series;
            set
            {
                series = value ?? new Series[0];
                Invalidate();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Draws every series as side-by-side bars whatever its View holds, with the legend always
        /// at the top right. DevExpress draws each series by its own view type and places the
        /// legend according to its settings.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = ClientRectangle;
            area.Inflate(-10, -10);
            foreach (var title in Titles)
            {
                var font = title.Font ?? Font;
                var size = TextRenderer.MeasureText(title.Text ?? string.Empty, font);
                TextRenderer.DrawText(g, title.Text, font, new Rectangle(area.X, area.Y, area.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                area.Y += size.Height + 4;
                area.Height -= size.Height + 4;
            }
            var rows = DataPath.GetList(dataSource)?.Cast<object>().ToList() ?? new List<object>();
            var arguments = new List<string>();
            var values = new double[series.Length][];
            for (int i = 0; i < series.Length; i++)
            {
                var member = (series[i].ValueDataMembersSerializable ?? string.Empty).Split(';')[0];
                values[i] = new double[rows.Count];
                for (int r = 0; r < rows.Count; r++)
                {
                    var value = DataPath.GetValue(rows[r], member);
                    values[i][r] = value == null ? 0d : Convert.ToDouble(value);
                }
            }
            foreach (var row in rows)
            {
                arguments.Add(DataPath.GetValue(row, series.FirstOrDefault()?.ArgumentDataMember)?.ToString() ?? string.Empty);
            }
            var legendFont = Legend.Font ?? Font;
            int legendWidth = series.Length == 0 ? 0 : series.Max(s => TextRenderer.MeasureText(s.Name ?? string.Empty, legendFont).Width) + 30;
            for (int i = 0; i < series.Length; i++)
            {
                int y = area.Y + i * (legendFont.Height + 6);
                using (var brush = new SolidBrush(SeriesColor(i)))
                {
                    g.FillRectangle(brush, area.Right - legendWidth, y + 2, 12, legendFont.Height - 4);
                }
                TextRenderer.DrawText(g, series[i].Name, legendFont, new Point(area.Right - legendWidth + 16, y), ForeColor);
            }
            var xy = Diagram as XYDiagram;
            var axisXFont = xy?.AxisX.Label.Font ?? Font;
            var axisYFont = xy?.AxisY.Label.Font ?? Font;
            double max = NiceMax(values.SelectMany(v => v).DefaultIfEmpty(0).Max());
            int labelWidth = Enumerable.Range(0, 6).Max(step => TextRenderer.MeasureText((max * step / 5).ToString("#,0.##", CultureInfo.CurrentCulture), axisYFont).Width) + 6;
            var plot = new Rectangle(area.X + labelWidth, area.Y + 4, area.Width - labelWidth - legendWidth - 10, area.Height - axisXFont.Height - 12);
            if (plot.Width < 20 || plot.Height < 20)
            {
                return;
            }
            for (int step = 0; step <= 5; step++)
            {
                int y = plot.Bottom - step * plot.Height / 5;
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                TextRenderer.DrawText(g, (max * step / 5).ToString("#,0.##", CultureInfo.CurrentCulture), axisYFont,
                    new Rectangle(area.X, y - axisYFont.Height / 2, labelWidth - 4, axisYFont.Height), ForeColor, TextFormatFlags.Right);
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            if (rows.Count == 0 || series.Length == 0)
            {
                return;
            }
            float slot = (float)plot.Width / rows.Count;
            float bar = slot * 0.8f / series.Length;
            for (int r = 0; r < rows.Count; r++)
            {
                float x0 = plot.Left + r * slot + slot * 0.1f;
                TextRenderer.DrawText(g, arguments[r], axisXFont, new Rectangle((int)(plot.Left + r * slot), plot.Bottom + 4, (int)slot, axisXFont.Height + 4),
                    ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                for (int i = 0; i < series.Length; i++)
                {
                    float h = max <= 0 ? 0 : (float)(values[i][r] / max * plot.Height);
                    var rect = new RectangleF(x0 + i * bar, plot.Bottom - h, Math.Max(1, bar - 2), h);
                    using (var brush = new SolidBrush(SeriesColor(i)))
                    {
                        g.FillRectangle(brush, rect);
                    }
                    if (series[i].LabelsVisibility == DefaultBoolean.False)
                    {
                        continue;
                    }
                    var labelFont = series[i].Label?.Font ?? Font;
                    TextRenderer.DrawText(g, values[i][r].ToString("G", CultureInfo.CurrentCulture), labelFont,
                        new Rectangle((int)rect.X - 10, (int)rect.Y - labelFont.Height - 2, (int)rect.Width + 20, labelFont.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                }
            }
        }

        private Color SeriesColor(int index)
        {
            var color = series[index].View?.Color ?? Color.Empty;
            return color.IsEmpty ? Palette[index % Palette.Length] : color;
        }

        private static double NiceMax(double value)
        {
            if (value <= 0)
            {
                return 1;
            }
            double power = Math.Pow(10, Math.Floor(Math.Log10(value)));
            foreach (var m in new[] { 1d, 2d, 5d, 10d })
            {
                if (m * power >= value * 1.1)
                {
                    return m * power;
                }
            }
            return 10 * power;
        }
    }
}
