namespace Common.Stats.View.Controls
{
    partial class EfektywnoscChart
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraCharts.Series series;
        private DevExpress.XtraCharts.ChartTitle chartTitle;
        private System.Windows.Forms.Label sredniaLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SideBySideBarSeriesView seriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.series = new DevExpress.XtraCharts.Series();
            this.chartTitle = new DevExpress.XtraCharts.ChartTitle();
            this.sredniaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Name = "chart";
            this.series.ArgumentDataMember = "Nazwa";
            this.series.Name = "Dokumenty";
            this.series.ValueDataMembersSerializable = "Wartosc";
            seriesView.Color = System.Drawing.Color.FromArgb(124, 181, 236);
            this.series.View = seriesView;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] { this.series };
            this.chartTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.chart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { this.chartTitle });
            // 
            // sredniaLabel
            // 
            this.sredniaLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sredniaLabel.Height = 24;
            this.sredniaLabel.Name = "sredniaLabel";
            this.sredniaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EfektywnoscChart
            // 
            this.Controls.Add(this.chart);
            this.Controls.Add(this.sredniaLabel);
            this.Name = "EfektywnoscChart";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
