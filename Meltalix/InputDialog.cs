using System.Windows.Forms;

namespace Meltalix
{
    /// <summary>Okno z jednym polem tekstowym.</summary>
    public partial class InputDialog : Form
    {
        public InputDialog(string caption, string label, string value)
        {
            InitializeComponent();
            Text = caption;
            valueLabel.Text = label;
            valueBox.Text = value ?? string.Empty;
        }

        /// <summary>Pyta o wartość; zwraca ją bez spacji na brzegach albo null, gdy użytkownik zrezygnował.</summary>
        public static string Ask(IWin32Window owner, string caption, string label, string value)
        {
            using (var dialog = new InputDialog(caption, label, value))
                return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.valueBox.Text.Trim() : null;
        }
    }
}
