// Zamiennik (stand-in) DevExpress: DevExpress.XtraEditors — edytory, panele, przycisk, formularz i DXErrorProvider
// jako zwykłe kontrolki WinForms. Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego, czego używają pliki programu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Źródło wspólnego wyglądu edytorów (LayoutControl); tu tylko znacznik typu.</summary>
    public interface IStyleController
    {
    }

    [Flags]
    public enum VistaCalendarViewStyle { Default = 0, YearView = 4 }

    /// <summary>
    /// This stub knows only None, Equal and Less, while DevExpress also offers NotEqual, Greater,
    /// Between, Expression and other conditions.
    /// </summary>
    public enum FormatCondition { None, Equal, Less }

    public abstract class FormatConditionRuleBase
    {
        internal abstract AppearanceObject Evaluate(object value);
    }

    /// <summary>Reguła formatowania: gdy wartość spełnia warunek wobec Value1, komórka dostaje Appearance.</summary>
    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }

        internal override AppearanceObject Evaluate(object value)
        {
            if (value == null || Condition == FormatCondition.None)
            {
                return null;
            }
            int c;
            try
            {
                c = DataPath.Compare(value, Value1);
            }
            catch (Exception)
            {
                return null;
            }
            bool fit = Condition == FormatCondition.Equal ? c == 0 : c < 0;
            return fit ? Appearance : null;
        }
    }

    /// <summary>Wspólna podstawa edytorów: wartość (EditValue), ustawienia (Properties) i kontrolka WinForms w środku.</summary>
    public abstract class BaseEdit : Control
    {
        private object editValue;
        private Control inner;
        private readonly List<Button> glyphButtons = new List<Button>();

        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            properties.Changed += (s, e) => ApplyProperties();
            Size = new Size(100, 24);
        }

        public RepositoryItem Properties { get; }
        /// <summary>
        /// MenuManager and StyleController are only stored and change nothing in this stub, whereas
        /// DevExpress uses them for the editor's menus and for a shared look.
        /// </summary>
        public IDXMenuManager MenuManager { get; set; }
        public IStyleController StyleController { get; set; }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                if (!Syncing)
                {
                    ShowValueSynced();
                }
                OnEditValueChanged();
            }
        }

        public override string Text
        {
            get => Properties?.GetDisplayText(EditValue) ?? string.Empty;
            set
            {
                if (Properties != null)
                {
                    EditValue = value;
                }
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>True, gdy wartość przechodzi między EditValue a kontrolką w środku.</summary>
        protected bool Syncing { get; private set; }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Pokazuje EditValue w kontrolce w środku.</summary>
        protected abstract void ShowValue();

        protected virtual void ApplyInnerProperties() { }

        protected void SetInner(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            ApplyProperties();
        }

        /// <summary>Zmiana wartości przez użytkownika w kontrolce w środku (pomijana, gdy to pokazywanie EditValue).</summary>
        protected void SetValueFromUser(object value)
        {
            if (Syncing)
            {
                return;
            }
            Syncing = true;
            try
            {
                EditValue = value;
            }
            finally
            {
                Syncing = false;
            }
        }

        private void ShowValueSynced()
        {
            if (inner == null)
            {
                return;
            }
            Syncing = true;
            try
            {
                ShowValue();
            }
            finally
            {
                Syncing = false;
            }
        }

        private void ApplyProperties()
        {
            if (inner == null)
            {
                return;
            }
            Properties.Appearance.ApplyFont(inner);
            foreach (var b in glyphButtons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            glyphButtons.Clear();
            if (Properties is RepositoryItemButtonEdit be)
            {
                foreach (var eb in be.Buttons)
                {
                    if (eb.Kind == ButtonPredefines.Combo || !eb.Visible)
                    {
                        continue;
                    }
                    var img = eb.ImageOptions.Image;
                    var b = new Button { Dock = DockStyle.Right, Width = 24, Image = img, Text = img == null ? eb.Caption : string.Empty, Enabled = eb.Enabled, Tag = eb };
                    if (img == null)
                    {
                        b.AutoSize = true;
                    }
                    var button = eb;
                    b.Click += (s, e) => be.RaiseButtonClick(this, button);
                    glyphButtons.Add(b);
                    Controls.Add(b);
                }
            }
            Syncing = true;
            try
            {
                ApplyInnerProperties();
                ShowValue();
            }
            finally
            {
                Syncing = false;
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly TextBox box;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            box = CreateBox();
            box.TextChanged += (s, e) => SetValueFromUser(box.Text);
            SetInner(box);
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text
        {
            get => box?.Text ?? string.Empty;
            set => base.Text = value;
        }

        protected virtual TextBox CreateBox() => new TextBox();

        protected override void ShowValue()
        {
            box.Text = Properties.GetDisplayText(EditValue);
        }

        protected override void ApplyInnerProperties()
        {
            box.ReadOnly = Properties.ReadOnly;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override TextBox CreateBox()
            => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
    }

    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox();
        private int lastIndex = -1;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (combo.SelectedIndex >= 0)
                {
                    SetValueFromUser(combo.SelectedItem);
                }
            };
            combo.TextChanged += (s, e) =>
            {
                if (combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0)
                {
                    SetValueFromUser(combo.Text);
                }
            };
            SetInner(combo);
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        /// <summary>Pozycja EditValue na liście Items (liczona na bieżąco, bo wartość może przyjść przed pozycjami).</summary>
        public int SelectedIndex
        {
            get => EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get => EditValue;
            set => EditValue = value;
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void ApplyInnerProperties()
        {
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (var item in Properties.Items)
            {
                combo.Items.Add(item);
            }
            combo.Sorted = Properties.Sorted;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            // ReadOnly disables the inner control here and in the other editors of this stub, so
            // it shows greyed out; a read-only DevExpress editor stays enabled-looking and only
            // refuses changes.
            combo.Enabled = !Properties.ReadOnly;
            combo.EndUpdate();
        }

        protected override void ShowValue()
        {
            int index = EditValue == null ? -1 : combo.Items.IndexOf(EditValue);
            combo.SelectedIndex = index;
            if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown)
            {
                combo.Text = EditValue?.ToString() ?? string.Empty;
            }
        }
    }

    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };

        public DateEdit() : this(new RepositoryItemDateEdit()) { }

        internal DateEdit(RepositoryItemDateEdit properties) : base(properties)
        {
            picker.ValueChanged += (s, e) => PickerChanged();
            picker.CloseUp += (s, e) => PickerChanged();
            picker.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && !Properties.ReadOnly)
                {
                    EditValue = null;
                }
            };
            SetInner(picker);
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>Data z EditValue; DateTime.MinValue, gdy wartości nie ma.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        private void PickerChanged()
        {
            if (!Syncing)
            {
                SetValueFromUser(picker.Value);
                ShowValue();
            }
        }

        protected override void ApplyInnerProperties()
        {
            picker.Enabled = !Properties.ReadOnly;
        }

        protected override void ShowValue()
        {
            if (EditValue is DateTime d)
            {
                picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                picker.CustomFormat = Properties.DatePattern;
            }
            else
            {
                picker.CustomFormat = " ";
            }
        }
    }

    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly List<object> rows = new List<object>();

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
            combo.SelectedIndexChanged += (s, e) => SetValueFromUser(combo.SelectedIndex >= 0 ? Properties.GetRowValue(rows[combo.SelectedIndex]) : null);
            SetInner(combo);
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>Wiersz źródła danych, którego pole ValueMember równa się EditValue, albo null.</summary>
        public object GetSelectedDataRow() => Properties.FindRow(EditValue);

        protected override void ApplyInnerProperties()
        {
            combo.BeginUpdate();
            combo.Items.Clear();
            rows.Clear();
            foreach (var row in Properties.Rows)
            {
                rows.Add(row);
                combo.Items.Add(Properties.GetRowText(row));
            }
            combo.Enabled = !Properties.ReadOnly;
            combo.EndUpdate();
        }

        protected override void ShowValue()
        {
            var row = GetSelectedDataRow();
            combo.SelectedIndex = row == null ? -1 : rows.IndexOf(row);
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }

        internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            EditValue = false;
            box.CheckedChanged += (s, e) => SetValueFromUser(box.Checked);
            SetInner(box);
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => EditValue is bool b && b;
            set => EditValue = value;
        }

        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyInnerProperties()
        {
            box.Text = Properties.Caption;
            box.Enabled = !Properties.ReadOnly;
        }

        protected override void ShowValue()
        {
            box.Checked = Checked;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            // Only the font is applied; a ForeColor set on Appearance leaves the button's text
            // colour unchanged here, while DevExpress draws the caption in that colour.
            Appearance.Changed += (s, e) => Appearance.ApplyFont(this);
            ImageOptions.Changed += (s, e) =>
            {
                Image = ImageOptions.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public IStyleController StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Panel z paskiem nagłówka (tekst i obrazek).</summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 22;

        public GroupControl()
        {
            Padding = new System.Windows.Forms.Padding(2, CaptionHeight, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) => Invalidate();
            CaptionImageOptions.Changed += (s, e) => Invalidate();
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            int x = 4;
            var img = CaptionImageOptions.Image;
            if (img != null)
            {
                int h = Math.Min(16, img.Height);
                e.Graphics.DrawImage(img, x, (CaptionHeight - h) / 2, img.Width * h / Math.Max(1, img.Height), h);
                x += 20;
            }
            // The caption is drawn in the panel's ForeColor, so AppearanceCaption.ForeColor has no
            // effect here, unlike DevExpress, which paints the caption text in it.
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Rectangle(x, 0, Width - x, CaptionHeight), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public bool ShowIcon
        {
            get => form.ShowIcon;
            set => form.ShowIcon = value;
        }

        public Icon Icon
        {
            get => form.Icon;
            set => form.Icon = value;
        }

        /// <summary>
        /// Only stored; nothing here passes it to the form, while in DevExpress this image becomes
        /// the form's icon.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyFont(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Znaczniki błędów przy kontrolkach (ErrorProvider) z licznikiem HasErrors.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly HashSet<Control> errors = new HashSet<Control>();

        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) : this()
        {
            container?.Add(this);
        }

        public bool HasErrors => errors.Count > 0;

        public void SetError(Control control, string errorText)
        {
            provider.SetError(control, errorText ?? string.Empty);
            if (string.IsNullOrEmpty(errorText))
            {
                errors.Remove(control);
            }
            else
            {
                errors.Add(control);
            }
        }

        public void ClearErrors()
        {
            foreach (var control in errors)
            {
                provider.SetError(control, string.Empty);
            }
            errors.Clear();
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                provider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
