namespace Meltalix.Kancelaria.View.Dialogs
{
    partial class AdresatDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.nazwaLabel = new System.Windows.Forms.Label();
            this.nazwaEdit = new System.Windows.Forms.TextBox();
            this.imieLabel = new System.Windows.Forms.Label();
            this.imieEdit = new System.Windows.Forms.TextBox();
            this.nazwiskoLabel = new System.Windows.Forms.Label();
            this.nazwiskoEdit = new System.Windows.Forms.TextBox();
            this.ulicaLabel = new System.Windows.Forms.Label();
            this.ulicaEdit = new System.Windows.Forms.TextBox();
            this.nrDomuLabel = new System.Windows.Forms.Label();
            this.nrDomuEdit = new System.Windows.Forms.TextBox();
            this.nrLokaluLabel = new System.Windows.Forms.Label();
            this.nrLokaluEdit = new System.Windows.Forms.TextBox();
            this.kodPocztowyLabel = new System.Windows.Forms.Label();
            this.kodPocztowyEdit = new System.Windows.Forms.TextBox();
            this.miejscowoscLabel = new System.Windows.Forms.Label();
            this.miejscowoscEdit = new System.Windows.Forms.TextBox();
            this.pocztaLabel = new System.Windows.Forms.Label();
            this.pocztaEdit = new System.Windows.Forms.TextBox();
            this.telefonLabel = new System.Windows.Forms.Label();
            this.telefonEdit = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            // 
            // nazwaLabel
            // 
            this.nazwaLabel.Location = new System.Drawing.Point(12, 15);
            this.nazwaLabel.Name = "nazwaLabel";
            this.nazwaLabel.Size = new System.Drawing.Size(120, 20);
            this.nazwaLabel.Text = "Nazwa firmy:";
            // 
            // nazwaEdit
            // 
            this.nazwaEdit.Location = new System.Drawing.Point(140, 12);
            this.nazwaEdit.Name = "nazwaEdit";
            this.nazwaEdit.Size = new System.Drawing.Size(300, 24);
            this.nazwaEdit.TabIndex = 0;
            this.mainPanel.Controls.Add(this.nazwaLabel);
            this.mainPanel.Controls.Add(this.nazwaEdit);
            // 
            // imieLabel
            // 
            this.imieLabel.Location = new System.Drawing.Point(12, 47);
            this.imieLabel.Name = "imieLabel";
            this.imieLabel.Size = new System.Drawing.Size(120, 20);
            this.imieLabel.Text = "Imię:";
            // 
            // imieEdit
            // 
            this.imieEdit.Location = new System.Drawing.Point(140, 44);
            this.imieEdit.Name = "imieEdit";
            this.imieEdit.Size = new System.Drawing.Size(300, 24);
            this.imieEdit.TabIndex = 1;
            this.mainPanel.Controls.Add(this.imieLabel);
            this.mainPanel.Controls.Add(this.imieEdit);
            // 
            // nazwiskoLabel
            // 
            this.nazwiskoLabel.Location = new System.Drawing.Point(12, 79);
            this.nazwiskoLabel.Name = "nazwiskoLabel";
            this.nazwiskoLabel.Size = new System.Drawing.Size(120, 20);
            this.nazwiskoLabel.Text = "Nazwisko:";
            // 
            // nazwiskoEdit
            // 
            this.nazwiskoEdit.Location = new System.Drawing.Point(140, 76);
            this.nazwiskoEdit.Name = "nazwiskoEdit";
            this.nazwiskoEdit.Size = new System.Drawing.Size(300, 24);
            this.nazwiskoEdit.TabIndex = 2;
            this.mainPanel.Controls.Add(this.nazwiskoLabel);
            this.mainPanel.Controls.Add(this.nazwiskoEdit);
            // 
            // ulicaLabel
            // 
            this.ulicaLabel.Location = new System.Drawing.Point(12, 111);
            this.ulicaLabel.Name = "ulicaLabel";
            this.ulicaLabel.Size = new System.Drawing.Size(120, 20);
            this.ulicaLabel.Text = "Ulica:";
            // 
            // ulicaEdit
            // 
            this.ulicaEdit.Location = new System.Drawing.Point(140, 108);
            this.ulicaEdit.Name = "ulicaEdit";
            this.ulicaEdit.Size = new System.Drawing.Size(300, 24);
            this.ulicaEdit.TabIndex = 3;
            this.mainPanel.Controls.Add(this.ulicaLabel);
            this.mainPanel.Controls.Add(this.ulicaEdit);
            // 
            // nrDomuLabel
            // 
            this.nrDomuLabel.Location = new System.Drawing.Point(12, 143);
            this.nrDomuLabel.Name = "nrDomuLabel";
            this.nrDomuLabel.Size = new System.Drawing.Size(120, 20);
            this.nrDomuLabel.Text = "Nr domu:";
            // 
            // nrDomuEdit
            // 
            this.nrDomuEdit.Location = new System.Drawing.Point(140, 140);
            this.nrDomuEdit.Name = "nrDomuEdit";
            this.nrDomuEdit.Size = new System.Drawing.Size(300, 24);
            this.nrDomuEdit.TabIndex = 4;
            this.mainPanel.Controls.Add(this.nrDomuLabel);
            this.mainPanel.Controls.Add(this.nrDomuEdit);
            // 
            // nrLokaluLabel
            // 
            this.nrLokaluLabel.Location = new System.Drawing.Point(12, 175);
            this.nrLokaluLabel.Name = "nrLokaluLabel";
            this.nrLokaluLabel.Size = new System.Drawing.Size(120, 20);
            this.nrLokaluLabel.Text = "Nr lokalu:";
            // 
            // nrLokaluEdit
            // 
            this.nrLokaluEdit.Location = new System.Drawing.Point(140, 172);
            this.nrLokaluEdit.Name = "nrLokaluEdit";
            this.nrLokaluEdit.Size = new System.Drawing.Size(300, 24);
            this.nrLokaluEdit.TabIndex = 5;
            this.mainPanel.Controls.Add(this.nrLokaluLabel);
            this.mainPanel.Controls.Add(this.nrLokaluEdit);
            // 
            // kodPocztowyLabel
            // 
            this.kodPocztowyLabel.Location = new System.Drawing.Point(12, 207);
            this.kodPocztowyLabel.Name = "kodPocztowyLabel";
            this.kodPocztowyLabel.Size = new System.Drawing.Size(120, 20);
            this.kodPocztowyLabel.Text = "Kod pocztowy:";
            // 
            // kodPocztowyEdit
            // 
            this.kodPocztowyEdit.Location = new System.Drawing.Point(140, 204);
            this.kodPocztowyEdit.Name = "kodPocztowyEdit";
            this.kodPocztowyEdit.Size = new System.Drawing.Size(300, 24);
            this.kodPocztowyEdit.TabIndex = 6;
            this.mainPanel.Controls.Add(this.kodPocztowyLabel);
            this.mainPanel.Controls.Add(this.kodPocztowyEdit);
            // 
            // miejscowoscLabel
            // 
            this.miejscowoscLabel.Location = new System.Drawing.Point(12, 239);
            this.miejscowoscLabel.Name = "miejscowoscLabel";
            this.miejscowoscLabel.Size = new System.Drawing.Size(120, 20);
            this.miejscowoscLabel.Text = "Miejscowość:";
            // 
            // miejscowoscEdit
            // 
            this.miejscowoscEdit.Location = new System.Drawing.Point(140, 236);
            this.miejscowoscEdit.Name = "miejscowoscEdit";
            this.miejscowoscEdit.Size = new System.Drawing.Size(300, 24);
            this.miejscowoscEdit.TabIndex = 7;
            this.mainPanel.Controls.Add(this.miejscowoscLabel);
            this.mainPanel.Controls.Add(this.miejscowoscEdit);
            // 
            // pocztaLabel
            // 
            this.pocztaLabel.Location = new System.Drawing.Point(12, 271);
            this.pocztaLabel.Name = "pocztaLabel";
            this.pocztaLabel.Size = new System.Drawing.Size(120, 20);
            this.pocztaLabel.Text = "Poczta:";
            // 
            // pocztaEdit
            // 
            this.pocztaEdit.Location = new System.Drawing.Point(140, 268);
            this.pocztaEdit.Name = "pocztaEdit";
            this.pocztaEdit.Size = new System.Drawing.Size(300, 24);
            this.pocztaEdit.TabIndex = 8;
            this.mainPanel.Controls.Add(this.pocztaLabel);
            this.mainPanel.Controls.Add(this.pocztaEdit);
            // 
            // telefonLabel
            // 
            this.telefonLabel.Location = new System.Drawing.Point(12, 303);
            this.telefonLabel.Name = "telefonLabel";
            this.telefonLabel.Size = new System.Drawing.Size(120, 20);
            this.telefonLabel.Text = "Telefon:";
            // 
            // telefonEdit
            // 
            this.telefonEdit.Location = new System.Drawing.Point(140, 300);
            this.telefonEdit.Name = "telefonEdit";
            this.telefonEdit.Size = new System.Drawing.Size(300, 24);
            this.telefonEdit.TabIndex = 9;
            this.mainPanel.Controls.Add(this.telefonLabel);
            this.mainPanel.Controls.Add(this.telefonEdit);
            // 
            // AdresatDialog
            // 
            this.ClientSize = new System.Drawing.Size(480, 450);
            this.Name = "AdresatDialog";
            this.Text = "Kontakt";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label nazwaLabel;
        private System.Windows.Forms.TextBox nazwaEdit;
        private System.Windows.Forms.Label imieLabel;
        private System.Windows.Forms.TextBox imieEdit;
        private System.Windows.Forms.Label nazwiskoLabel;
        private System.Windows.Forms.TextBox nazwiskoEdit;
        private System.Windows.Forms.Label ulicaLabel;
        private System.Windows.Forms.TextBox ulicaEdit;
        private System.Windows.Forms.Label nrDomuLabel;
        private System.Windows.Forms.TextBox nrDomuEdit;
        private System.Windows.Forms.Label nrLokaluLabel;
        private System.Windows.Forms.TextBox nrLokaluEdit;
        private System.Windows.Forms.Label kodPocztowyLabel;
        private System.Windows.Forms.TextBox kodPocztowyEdit;
        private System.Windows.Forms.Label miejscowoscLabel;
        private System.Windows.Forms.TextBox miejscowoscEdit;
        private System.Windows.Forms.Label pocztaLabel;
        private System.Windows.Forms.TextBox pocztaEdit;
        private System.Windows.Forms.Label telefonLabel;
        private System.Windows.Forms.TextBox telefonEdit;
    }
}
