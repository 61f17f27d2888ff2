// Zamiennik (stand-in) DevExpress: DevExpress.Utils, DevExpress.Utils.Menu, DevExpress.Data, DevExpress.Data.Filtering.
// Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego, czego używają pliki programu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public enum ToolTipAnchor { Default }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub, while the DevExpress class keeps it as the shortcut it
        /// stands for.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class SuperToolTip { }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Wygląd elementu; kontrolki stosują czcionkę, kolor tekstu i wyrównanie.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;

        public Font Font
        {
            get => font;
            // Setting the font here leaves Options.UseFont as it was, while DevExpress switches
            // UseFont on by itself; the controls in this stub apply any non-null font without
            // looking at UseFont at all.
            set { font = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Color ForeColor
        {
            get => foreColor;
            set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal event EventHandler Changed;

        /// <summary>Nadaje kontrolce czcionkę z wyglądu, gdy ją ustawiono.</summary>
        internal void ApplyFont(Control control)
        {
            if (font != null)
            {
                control.Font = font;
            }
        }

        internal DataGridViewContentAlignment? Alignment
        {
            get
            {
                switch (TextOptions.HAlignment)
                {
                    case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                    case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                    case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                    default: return null;
                }
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Obrazek przycisku, nagłówka grupy albo pozycji wstążki.</summary>
    public class ImageOptions
    {
        private Image image;

        public Image Image
        {
            get => image;
            set { image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Stored but never read in this stub, while in DevExpress True paints the glyph in the
        /// current skin's colour.
        /// </summary>
        public DefaultBoolean AllowGlyphSkinning { get; set; } = DefaultBoolean.Default;

        internal event EventHandler Changed;
    }

    /// <summary>Kolekcja elementów z AddRange i zdarzeniem zmiany.</summary>
    public class DxCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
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

    /// <summary>Odczyt i zapis pól po ścieżce z kropkami ("Klient.Users.Name") i porównywanie wartości.</summary>
    internal static class DataPath
    {
        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            object current = row;
            foreach (var part in path.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                var prop = TypeDescriptor.GetProperties(current)[part];
                if (prop == null)
                {
                    return null;
                }
                current = prop.GetValue(current);
            }
            return current;
        }

        public static bool SetValue(object row, string path, object value)
        {
            int dot = path.LastIndexOf('.');
            var owner = dot < 0 ? row : GetValue(row, path.Substring(0, dot));
            var prop = owner == null ? null : TypeDescriptor.GetProperties(owner)[path.Substring(dot + 1)];
            if (prop == null || prop.IsReadOnly)
            {
                return false;
            }
            prop.SetValue(owner, Convert(value, prop.PropertyType));
            return true;
        }

        public static PropertyDescriptor GetProperty(object dataSource, string path)
        {
            PropertyDescriptorCollection props = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            PropertyDescriptor prop = null;
            foreach (var part in (path ?? string.Empty).Split('.'))
            {
                prop = props?[part];
                if (prop == null)
                {
                    return null;
                }
                props = TypeDescriptor.GetProperties(prop.PropertyType);
            }
            return prop;
        }

        /// <summary>Przenosi nasłuch zmian listy ze starej listy na listę nowego źródła danych.</summary>
        public static IBindingList Rebind(IBindingList old, object dataSource, ListChangedEventHandler handler)
        {
            if (old != null)
            {
                old.ListChanged -= handler;
            }
            var list = GetList(dataSource) as IBindingList;
            if (list != null)
            {
                list.ListChanged += handler;
            }
            return list;
        }

        public static IList GetList(object dataSource)
            => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;

        public static object Convert(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && target != typeof(string)))
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
            }
            return System.Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a == null || b == null)
            {
                return false;
            }
            try
            {
                return a is IConvertible && b is IConvertible && Equals(a, Convert(b, a.GetType()));
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int Compare(object a, object b)
        {
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }
            if (IsNumber(a) && IsNumber(b))
            {
                return System.Convert.ToDecimal(a).CompareTo(System.Convert.ToDecimal(b));
            }
            return Comparer.Default.Compare(a, a.GetType() == b.GetType() ? b : Convert(b, a.GetType()));
        }

        public static bool IsNumericType(Type t)
            => t != null && !t.IsEnum && Type.GetTypeCode(t) >= TypeCode.SByte && Type.GetTypeCode(t) <= TypeCode.Decimal;

        public static bool IsNumber(object v) => v != null && IsNumericType(v.GetType());
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Menedżer menu (wstążka); tu tylko znacznik typu.</summary>
    public interface IDXMenuManager
    {
    }

    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click) : this(caption, click, null) { }

        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            if (click != null)
            {
                Click += click;
            }
        }

        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }

        public event EventHandler Click;

        internal ToolStripItem CreateStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Tag = this };
            item.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return item;
        }
    }

    public class DXPopupMenu
    {
        public DevExpress.Utils.DxCollection<DXMenuItem> Items { get; } = new DevExpress.Utils.DxCollection<DXMenuItem>();

        internal void Show(Control owner, Point location)
        {
            if (Items.Count == 0)
            {
                return;
            }
            var strip = new ContextMenuStrip();
            foreach (var item in Items)
            {
                strip.Items.Add(item.CreateStripItem());
            }
            strip.Closed += (s, e) => owner.BeginInvoke(new Action(strip.Dispose));
            strip.Show(owner, location);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class CustomSummaryEventArgs : EventArgs
    {
        internal CustomSummaryEventArgs(object item)
        {
            Item = item;
        }

        /// <summary>Podsumowanie, którego wartość jest liczona.</summary>
        public object Item { get; }

        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    using DevExpress.Utils;

    /// <summary>Warunek filtra siatki; Fit sprawdza wiersz.</summary>
    public abstract class CriteriaOperator
    {
        internal abstract bool Fit(object row);
    }

    /// <summary>
    /// Only Equal and NotEqual exist in this stub, while DevExpress also has Greater, Less,
    /// GreaterOrEqual, LessOrEqual and further operators.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName;
            Value = value;
            OperatorType = type;
        }

        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }

        internal override bool Fit(object row)
        {
            bool equal = DataPath.ValuesEqual(DataPath.GetValue(row, PropertyName), Value);
            return OperatorType == BinaryOperatorType.Equal ? equal : !equal;
        }
    }

    /// <summary>Iloczyn (AND) warunków; puste (null) operandy są pomijane.</summary>
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(params CriteriaOperator[] operands)
        {
            Operands = operands ?? new CriteriaOperator[0];
        }

        public CriteriaOperator[] Operands { get; }

        internal override bool Fit(object row)
        {
            foreach (var op in Operands)
            {
                if (op != null && !op.Fit(row))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
