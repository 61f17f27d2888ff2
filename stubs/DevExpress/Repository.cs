// Zamiennik (stand-in) DevExpress: DevExpress.XtraEditors.Repository, .Controls i .Mask — ustawienia edytorów.
// Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego, czego używają pliki programu.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only two mask kinds exist here; DevExpress also has kinds such as DateTime, RegEx and
    /// Simple.
    /// </summary>
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        private string editMask = string.Empty;

        public string EditMask
        {
            get => editMask;
            set { editMask = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        internal event EventHandler Changed;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only two of the library's predefined button kinds exist in this stub.
    /// </summary>
    public enum ButtonPredefines { Combo, Glyph }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Of these arguments, this stub keeps only kind, caption, enabled, visible, image options
        /// and tag. It ignores width, isLeft, shortcut, the four appearances, toolTip, superTip and
        /// toolTipAnchor, which DevExpress applies to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Tag = tag;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public object Tag { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>Pozycje listy ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            AddRange((ICollection)items);
        }

        public void AddRange(ICollection items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Ustawienia edytora (jego Properties albo edytor kolumny siatki).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceDisabled, AppearanceFocused, AppearanceReadOnly })
            {
                a.Changed += (s, e) => OnChanged();
            }
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnChanged(); }
        }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            OnChanged();
        }

        /// <summary>Edytor dla tych ustawień (pole edycyjne na wstążce).</summary>
        internal virtual BaseEdit CreateEditor() => new TextEdit();

        /// <summary>Tekst wartości w siatce.</summary>
        internal virtual string GetDisplayText(object value) => value?.ToString() ?? string.Empty;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask.Changed += (s, e) => OnChanged();
        }

        public MaskProperties Mask { get; } = new MaskProperties();

        /// <summary>Format wyświetlania wynikający z maski ("c", "f2", "dd-MM-yyyy", ...).</summary>
        internal string DisplayFormat => Mask.UseMaskAsDisplayFormat && Mask.EditMask.Length > 0 ? Mask.EditMask : null;

        internal override BaseEdit CreateEditor() => new TextEdit(this);

        /// <summary>
        /// Grid text is formatted only through the edit mask, and only when UseMaskAsDisplayFormat
        /// is set. For example, mask "f2" with 3.14159 gives "3.14" in the current culture. The
        /// library also has a separate DisplayFormat setting, which this stub does not offer.
        /// </summary>
        internal override string GetDisplayText(object value)
        {
            var format = DisplayFormat;
            return format != null && value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnChanged();
        }

        public DxCollection<EditorButton> Buttons { get; } = new DxCollection<EditorButton>();

        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set { textEditStyle = value; OnChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private bool sorted;

        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public bool Sorted
        {
            get => sorted;
            set { sorted = value; OnChanged(); }
        }

        internal override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }

        /// <summary>Wzorzec daty dla DateTimePicker: "y" → miesiąc i rok, "d"/brak → data krótka, inaczej sama maska.</summary>
        internal string DatePattern
        {
            get
            {
                var f = CultureInfo.CurrentCulture.DateTimeFormat;
                var mask = Mask.EditMask;
                return mask.Length == 0 || mask == "d" ? f.ShortDatePattern : mask == "y" ? f.YearMonthPattern : mask;
            }
        }

        internal override BaseEdit CreateEditor() => new DateEdit(this);

        internal override string GetDisplayText(object value)
            => value is DateTime d ? d.ToString(DatePattern, CultureInfo.CurrentCulture) : base.GetDisplayText(value);
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private IBindingList boundList;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        private string nullText = string.Empty;

        public DxCollection<LookUpColumnInfo> Columns { get; } = new DxCollection<LookUpColumnInfo>();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                boundList = DataPath.Rebind(boundList, value, DataSourceListChanged);
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get => displayMember;
            set { displayMember = value ?? string.Empty; OnChanged(); }
        }

        public string ValueMember
        {
            get => valueMember;
            set { valueMember = value ?? string.Empty; OnChanged(); }
        }

        public string NullText
        {
            get => nullText;
            set { nullText = value ?? string.Empty; OnChanged(); }
        }

        public void ForceInitialize()
        {
            OnChanged();
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            OnChanged();
        }

        internal IList Rows => DataPath.GetList(dataSource) ?? new object[0];

        internal object GetRowValue(object row)
            => valueMember.Length == 0 ? row : DataPath.GetValue(row, valueMember);

        internal string GetRowText(object row)
            => (displayMember.Length == 0 ? row : DataPath.GetValue(row, displayMember))?.ToString() ?? string.Empty;

        internal object FindRow(object value)
        {
            if (value == null)
            {
                return null;
            }
            foreach (var row in Rows)
            {
                if (DataPath.ValuesEqual(GetRowValue(row), value))
                {
                    return row;
                }
            }
            return null;
        }

        internal override BaseEdit CreateEditor() => new LookUpEdit(this);

        internal override string GetDisplayText(object value)
        {
            var row = FindRow(value);
            return row == null ? NullText : GetRowText(row);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        public string Caption
        {
            get => caption;
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        internal override BaseEdit CreateEditor() => new CheckEdit(this);
    }
}
