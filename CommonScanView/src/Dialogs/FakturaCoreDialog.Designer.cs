namespace Common.Scan.View.Dialogs
{
    partial class FakturaCoreDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.PictureBox skanBox;
        private System.Windows.Forms.Label skanInfoLabel;
        private System.Windows.Forms.Button otworzButton;
        private System.Windows.Forms.GroupBox naglowekGroup;
        private System.Windows.Forms.Button szukajButton;
        private System.Windows.Forms.Label szczegolyInfoLabel;
        private System.Windows.Forms.Panel szczegolyPanel;
        private System.Windows.Forms.Panel przyciskiPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label typLabel;
        private System.Windows.Forms.Label numerLabel;
        private System.Windows.Forms.Label dataWystawieniaLabel;
        private System.Windows.Forms.Label dataSprzedazyLabel;
        private System.Windows.Forms.Label nipLabel;
        private System.Windows.Forms.Label nazwaLabel;
        private System.Windows.Forms.Label ulicaLabel;
        private System.Windows.Forms.Label nrDomuLabel;
        private System.Windows.Forms.Label kodLabel;
        private System.Windows.Forms.Label miejscowoscLabel;
        private System.Windows.Forms.ComboBox typEdit;
        private System.Windows.Forms.TextBox numerEdit;
        private System.Windows.Forms.DateTimePicker dataWystawieniaEdit;
        private System.Windows.Forms.DateTimePicker dataSprzedazyEdit;
        private System.Windows.Forms.TextBox nipEdit;
        private System.Windows.Forms.TextBox nazwaEdit;
        private System.Windows.Forms.TextBox ulicaEdit;
        private System.Windows.Forms.TextBox nrDomuEdit;
        private System.Windows.Forms.TextBox kodEdit;
        private System.Windows.Forms.TextBox miejscowoscEdit;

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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.skanBox = new System.Windows.Forms.PictureBox();
            this.skanInfoLabel = new System.Windows.Forms.Label();
            this.otworzButton = new System.Windows.Forms.Button();
            this.naglowekGroup = new System.Windows.Forms.GroupBox();
            this.szukajButton = new System.Windows.Forms.Button();
            this.szczegolyInfoLabel = new System.Windows.Forms.Label();
            this.szczegolyPanel = new System.Windows.Forms.Panel();
            this.przyciskiPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.typLabel = new System.Windows.Forms.Label();
            this.numerLabel = new System.Windows.Forms.Label();
            this.dataWystawieniaLabel = new System.Windows.Forms.Label();
            this.dataSprzedazyLabel = new System.Windows.Forms.Label();
            this.nipLabel = new System.Windows.Forms.Label();
            this.nazwaLabel = new System.Windows.Forms.Label();
            this.ulicaLabel = new System.Windows.Forms.Label();
            this.nrDomuLabel = new System.Windows.Forms.Label();
            this.kodLabel = new System.Windows.Forms.Label();
            this.miejscowoscLabel = new System.Windows.Forms.Label();
            this.typEdit = new System.Windows.Forms.ComboBox();
            this.numerEdit = new System.Windows.Forms.TextBox();
            this.dataWystawieniaEdit = new System.Windows.Forms.DateTimePicker();
            this.dataSprzedazyEdit = new System.Windows.Forms.DateTimePicker();
            this.nipEdit = new System.Windows.Forms.TextBox();
            this.nazwaEdit = new System.Windows.Forms.TextBox();
            this.ulicaEdit = new System.Windows.Forms.TextBox();
            this.nrDomuEdit = new System.Windows.Forms.TextBox();
            this.kodEdit = new System.Windows.Forms.TextBox();
            this.miejscowoscEdit = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skanBox)).BeginInit();
            this.naglowekGroup.SuspendLayout();
            this.przyciskiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.skanBox);
            this.splitContainer.Panel1.Controls.Add(this.skanInfoLabel);
            this.splitContainer.Panel1.Controls.Add(this.otworzButton);
            this.splitContainer.Panel2.Controls.Add(this.szczegolyPanel);
            this.splitContainer.Panel2.Controls.Add(this.szczegolyInfoLabel);
            this.splitContainer.Panel2.Controls.Add(this.naglowekGroup);
            this.splitContainer.Size = new System.Drawing.Size(1240, 736);
            this.splitContainer.SplitterDistance = 380;
            // 
            // skanBox
            // 
            this.skanBox.BackColor = System.Drawing.Color.White;
            this.skanBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skanBox.Name = "skanBox";
            this.skanBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.skanBox.TabStop = false;
            // 
            // skanInfoLabel
            // 
            this.skanInfoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.skanInfoLabel.Height = 20;
            this.skanInfoLabel.Name = "skanInfoLabel";
            // 
            // otworzButton
            // 
            this.otworzButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.otworzButton.Height = 28;
            this.otworzButton.Name = "otworzButton";
            this.otworzButton.Text = "Otwórz plik";
            this.otworzButton.Click += new System.EventHandler(this.OtworzButton_Click);
            // 
            // naglowekGroup
            // 
            this.naglowekGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.typLabel, this.numerLabel, this.dataWystawieniaLabel, this.dataSprzedazyLabel, this.nipLabel, this.nazwaLabel, this.ulicaLabel, this.nrDomuLabel, this.kodLabel, this.miejscowoscLabel, this.typEdit, this.numerEdit, this.dataWystawieniaEdit, this.dataSprzedazyEdit, this.nipEdit, this.nazwaEdit, this.ulicaEdit, this.nrDomuEdit, this.kodEdit, this.miejscowoscEdit, this.szukajButton });
            this.naglowekGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.naglowekGroup.Height = 140;
            this.naglowekGroup.Name = "naglowekGroup";
            this.naglowekGroup.Text = "Dokument i kontrahent";
            // 
            // typLabel
            // 
            this.typLabel.AutoSize = true;
            this.typLabel.Location = new System.Drawing.Point(8, 25);
            this.typLabel.Name = "typLabel";
            this.typLabel.Text = "Rodzaj:";
            // 
            // numerLabel
            // 
            this.numerLabel.AutoSize = true;
            this.numerLabel.Location = new System.Drawing.Point(250, 25);
            this.numerLabel.Name = "numerLabel";
            this.numerLabel.Text = "Numer:";
            // 
            // dataWystawieniaLabel
            // 
            this.dataWystawieniaLabel.AutoSize = true;
            this.dataWystawieniaLabel.Location = new System.Drawing.Point(8, 53);
            this.dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            this.dataWystawieniaLabel.Text = "Data wystawienia:";
            // 
            // dataSprzedazyLabel
            // 
            this.dataSprzedazyLabel.AutoSize = true;
            this.dataSprzedazyLabel.Location = new System.Drawing.Point(270, 53);
            this.dataSprzedazyLabel.Name = "dataSprzedazyLabel";
            this.dataSprzedazyLabel.Text = "Data sprzedaży:";
            // 
            // nipLabel
            // 
            this.nipLabel.AutoSize = true;
            this.nipLabel.Location = new System.Drawing.Point(8, 81);
            this.nipLabel.Name = "nipLabel";
            this.nipLabel.Text = "NIP:";
            // 
            // nazwaLabel
            // 
            this.nazwaLabel.AutoSize = true;
            this.nazwaLabel.Location = new System.Drawing.Point(370, 81);
            this.nazwaLabel.Name = "nazwaLabel";
            this.nazwaLabel.Text = "Nazwa:";
            // 
            // ulicaLabel
            // 
            this.ulicaLabel.AutoSize = true;
            this.ulicaLabel.Location = new System.Drawing.Point(8, 109);
            this.ulicaLabel.Name = "ulicaLabel";
            this.ulicaLabel.Text = "Ulica:";
            // 
            // nrDomuLabel
            // 
            this.nrDomuLabel.AutoSize = true;
            this.nrDomuLabel.Location = new System.Drawing.Point(310, 109);
            this.nrDomuLabel.Name = "nrDomuLabel";
            this.nrDomuLabel.Text = "Nr:";
            // 
            // kodLabel
            // 
            this.kodLabel.AutoSize = true;
            this.kodLabel.Location = new System.Drawing.Point(405, 109);
            this.kodLabel.Name = "kodLabel";
            this.kodLabel.Text = "Kod:";
            // 
            // miejscowoscLabel
            // 
            this.miejscowoscLabel.AutoSize = true;
            this.miejscowoscLabel.Location = new System.Drawing.Point(520, 109);
            this.miejscowoscLabel.Name = "miejscowoscLabel";
            this.miejscowoscLabel.Text = "Miejscowość:";
            // 
            // typEdit
            // 
            this.typEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typEdit.Location = new System.Drawing.Point(100, 22);
            this.typEdit.Name = "typEdit";
            this.typEdit.Size = new System.Drawing.Size(130, 20);
            this.typEdit.TabIndex = 0;
            // 
            // numerEdit
            // 
            this.numerEdit.Location = new System.Drawing.Point(320, 22);
            this.numerEdit.Name = "numerEdit";
            this.numerEdit.Size = new System.Drawing.Size(200, 20);
            this.numerEdit.TabIndex = 1;
            // 
            // dataWystawieniaEdit
            // 
            this.dataWystawieniaEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataWystawieniaEdit.Location = new System.Drawing.Point(130, 50);
            this.dataWystawieniaEdit.Name = "dataWystawieniaEdit";
            this.dataWystawieniaEdit.Size = new System.Drawing.Size(120, 20);
            this.dataWystawieniaEdit.TabIndex = 2;
            // 
            // dataSprzedazyEdit
            // 
            this.dataSprzedazyEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataSprzedazyEdit.Location = new System.Drawing.Point(380, 50);
            this.dataSprzedazyEdit.Name = "dataSprzedazyEdit";
            this.dataSprzedazyEdit.Size = new System.Drawing.Size(120, 20);
            this.dataSprzedazyEdit.TabIndex = 3;
            // 
            // nipEdit
            // 
            this.nipEdit.Location = new System.Drawing.Point(100, 78);
            this.nipEdit.Name = "nipEdit";
            this.nipEdit.Size = new System.Drawing.Size(150, 20);
            this.nipEdit.TabIndex = 4;
            // 
            // nazwaEdit
            // 
            this.nazwaEdit.Location = new System.Drawing.Point(430, 78);
            this.nazwaEdit.Name = "nazwaEdit";
            this.nazwaEdit.Size = new System.Drawing.Size(390, 20);
            this.nazwaEdit.TabIndex = 5;
            // 
            // ulicaEdit
            // 
            this.ulicaEdit.Location = new System.Drawing.Point(100, 106);
            this.ulicaEdit.Name = "ulicaEdit";
            this.ulicaEdit.Size = new System.Drawing.Size(200, 20);
            this.ulicaEdit.TabIndex = 6;
            // 
            // nrDomuEdit
            // 
            this.nrDomuEdit.Location = new System.Drawing.Point(335, 106);
            this.nrDomuEdit.Name = "nrDomuEdit";
            this.nrDomuEdit.Size = new System.Drawing.Size(60, 20);
            this.nrDomuEdit.TabIndex = 7;
            // 
            // kodEdit
            // 
            this.kodEdit.Location = new System.Drawing.Point(440, 106);
            this.kodEdit.Name = "kodEdit";
            this.kodEdit.Size = new System.Drawing.Size(70, 20);
            this.kodEdit.TabIndex = 8;
            // 
            // miejscowoscEdit
            // 
            this.miejscowoscEdit.Location = new System.Drawing.Point(610, 106);
            this.miejscowoscEdit.Name = "miejscowoscEdit";
            this.miejscowoscEdit.Size = new System.Drawing.Size(210, 20);
            this.miejscowoscEdit.TabIndex = 9;
            // 
            // szukajButton
            // 
            this.szukajButton.Location = new System.Drawing.Point(256, 76);
            this.szukajButton.Name = "szukajButton";
            this.szukajButton.Size = new System.Drawing.Size(100, 24);
            this.szukajButton.TabIndex = 10;
            this.szukajButton.Text = "Szukaj w Fk";
            this.szukajButton.Click += new System.EventHandler(this.SzukajButton_Click);
            // 
            // szczegolyInfoLabel
            // 
            this.szczegolyInfoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.szczegolyInfoLabel.Height = 20;
            this.szczegolyInfoLabel.Name = "szczegolyInfoLabel";
            // 
            // szczegolyPanel
            // 
            this.szczegolyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.szczegolyPanel.Name = "szczegolyPanel";
            // 
            // przyciskiPanel
            // 
            this.przyciskiPanel.Controls.Add(this.okButton);
            this.przyciskiPanel.Controls.Add(this.cancelButton);
            this.przyciskiPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.przyciskiPanel.Size = new System.Drawing.Size(1240, 44);
            this.przyciskiPanel.Name = "przyciskiPanel";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(920, 9);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(200, 26);
            this.okButton.TabIndex = 20;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(1128, 9);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 26);
            this.cancelButton.TabIndex = 21;
            this.cancelButton.Text = "Anuluj";
            // 
            // FakturaCoreDialog
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(1240, 780);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.przyciskiPanel);
            this.MinimizeBox = false;
            this.Name = "FakturaCoreDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dokument";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skanBox)).EndInit();
            this.naglowekGroup.ResumeLayout(false);
            this.naglowekGroup.PerformLayout();
            this.przyciskiPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
