namespace Meltalix.Robotyzacja.Views
{
    partial class SprawozdaniaKrsDialog
    {
        private System.Windows.Forms.Label plikLabel;
        private System.Windows.Forms.TextBox plikTextBox;
        private System.Windows.Forms.Button wybierzButton;
        private System.Windows.Forms.Label klientLabel;
        private System.Windows.Forms.Label dataUchwalLabel;
        private System.Windows.Forms.DateTimePicker dataUchwalPicker;
        private System.Windows.Forms.GroupBox dokumentyGroupBox;
        private System.Windows.Forms.CheckBox sprawozdanieCheckBox;
        private System.Windows.Forms.CheckBox zatwierdzenieCheckBox;
        private System.Windows.Forms.CheckBox podzialZyskuCheckBox;
        private System.Windows.Forms.CheckBox przychodyKosztyCheckBox;
        private System.Windows.Forms.CheckBox inneObjasnieniaCheckBox;
        private System.Windows.Forms.CheckBox aktywaPasywaCheckBox;
        private System.Windows.Forms.Button generujButton;
        private System.Windows.Forms.Button zamknijButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        private void InitializeComponent()
        {
            this.plikLabel = new System.Windows.Forms.Label();
            this.plikTextBox = new System.Windows.Forms.TextBox();
            this.wybierzButton = new System.Windows.Forms.Button();
            this.klientLabel = new System.Windows.Forms.Label();
            this.dataUchwalLabel = new System.Windows.Forms.Label();
            this.dataUchwalPicker = new System.Windows.Forms.DateTimePicker();
            this.dokumentyGroupBox = new System.Windows.Forms.GroupBox();
            this.sprawozdanieCheckBox = new System.Windows.Forms.CheckBox();
            this.zatwierdzenieCheckBox = new System.Windows.Forms.CheckBox();
            this.podzialZyskuCheckBox = new System.Windows.Forms.CheckBox();
            this.przychodyKosztyCheckBox = new System.Windows.Forms.CheckBox();
            this.inneObjasnieniaCheckBox = new System.Windows.Forms.CheckBox();
            this.aktywaPasywaCheckBox = new System.Windows.Forms.CheckBox();
            this.generujButton = new System.Windows.Forms.Button();
            this.zamknijButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dokumentyGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // plikLabel
            // 
            this.plikLabel.AutoSize = true;
            this.plikLabel.Location = new System.Drawing.Point(12, 15);
            this.plikLabel.Text = "Plik sprawozdania (XML):";
            // 
            // plikTextBox
            // 
            this.plikTextBox.Location = new System.Drawing.Point(12, 34);
            this.plikTextBox.ReadOnly = true;
            this.plikTextBox.Size = new System.Drawing.Size(440, 20);
            // 
            // wybierzButton
            // 
            this.wybierzButton.Location = new System.Drawing.Point(460, 32);
            this.wybierzButton.Size = new System.Drawing.Size(90, 24);
            this.wybierzButton.Text = "Wybierz...";
            this.wybierzButton.Click += new System.EventHandler(this.WybierzButton_Click);
            // 
            // klientLabel
            // 
            this.klientLabel.Location = new System.Drawing.Point(12, 62);
            this.klientLabel.Size = new System.Drawing.Size(538, 20);
            // 
            // dataUchwalLabel
            // 
            this.dataUchwalLabel.AutoSize = true;
            this.dataUchwalLabel.Location = new System.Drawing.Point(12, 95);
            this.dataUchwalLabel.Text = "Data uchwał:";
            // 
            // dataUchwalPicker
            // 
            this.dataUchwalPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataUchwalPicker.Location = new System.Drawing.Point(110, 91);
            this.dataUchwalPicker.Size = new System.Drawing.Size(120, 20);
            // 
            // dokumentyGroupBox
            // 
            this.dokumentyGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] { this.sprawozdanieCheckBox, this.zatwierdzenieCheckBox, this.podzialZyskuCheckBox, this.przychodyKosztyCheckBox, this.inneObjasnieniaCheckBox, this.aktywaPasywaCheckBox });
            this.dokumentyGroupBox.Location = new System.Drawing.Point(12, 125);
            this.dokumentyGroupBox.Size = new System.Drawing.Size(538, 180);
            this.dokumentyGroupBox.Text = "Dokumenty";
            // 
            // sprawozdanieCheckBox
            // 
            this.sprawozdanieCheckBox.Location = new System.Drawing.Point(15, 22);
            this.sprawozdanieCheckBox.Size = new System.Drawing.Size(500, 22);
            this.sprawozdanieCheckBox.Text = "Sprawozdanie zarządu z działalności spółki";
            // 
            // zatwierdzenieCheckBox
            // 
            this.zatwierdzenieCheckBox.Location = new System.Drawing.Point(15, 47);
            this.zatwierdzenieCheckBox.Size = new System.Drawing.Size(500, 22);
            this.zatwierdzenieCheckBox.Text = "Uchwała o zatwierdzeniu sprawozdania finansowego";
            // 
            // podzialZyskuCheckBox
            // 
            this.podzialZyskuCheckBox.Location = new System.Drawing.Point(15, 72);
            this.podzialZyskuCheckBox.Size = new System.Drawing.Size(500, 22);
            this.podzialZyskuCheckBox.Text = "Uchwała o podziale zysku";
            // 
            // przychodyKosztyCheckBox
            // 
            this.przychodyKosztyCheckBox.Location = new System.Drawing.Point(15, 97);
            this.przychodyKosztyCheckBox.Size = new System.Drawing.Size(500, 22);
            this.przychodyKosztyCheckBox.Text = "Przychody i koszty oraz wynik finansowy";
            // 
            // inneObjasnieniaCheckBox
            // 
            this.inneObjasnieniaCheckBox.Location = new System.Drawing.Point(15, 122);
            this.inneObjasnieniaCheckBox.Size = new System.Drawing.Size(500, 22);
            this.inneObjasnieniaCheckBox.Text = "Inne objaśnienia";
            // 
            // aktywaPasywaCheckBox
            // 
            this.aktywaPasywaCheckBox.Location = new System.Drawing.Point(15, 147);
            this.aktywaPasywaCheckBox.Size = new System.Drawing.Size(500, 22);
            this.aktywaPasywaCheckBox.Text = "Aktywa i pasywa bilansu";
            // 
            // generujButton
            // 
            this.generujButton.Location = new System.Drawing.Point(344, 318);
            this.generujButton.Size = new System.Drawing.Size(100, 26);
            this.generujButton.Text = "Generuj";
            this.generujButton.Click += new System.EventHandler(this.GenerujButton_Click);
            // 
            // zamknijButton
            // 
            this.zamknijButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.zamknijButton.Location = new System.Drawing.Point(450, 318);
            this.zamknijButton.Size = new System.Drawing.Size(100, 26);
            this.zamknijButton.Text = "Zamknij";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Sprawozdanie finansowe (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            this.openFileDialog.Title = "Plik sprawozdania finansowego";
            // 
            // SprawozdaniaKrsDialog
            // 
            this.CancelButton = this.zamknijButton;
            this.ClientSize = new System.Drawing.Size(562, 356);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.plikLabel, this.plikTextBox, this.wybierzButton, this.klientLabel, this.dataUchwalLabel, this.dataUchwalPicker, this.dokumentyGroupBox, this.generujButton, this.zamknijButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumenty KRS ze sprawozdania finansowego";
            this.dokumentyGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
