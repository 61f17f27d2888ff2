// Zamiennik (stand-in) DevExpress: DevExpress.XtraLayout (układ pól z etykietami w panelu), DevExpress.XtraLayout.Utils
// i DevExpress.XtraTab (zakładki na TabControl). Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego,
// czego używają pliki programu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; } = string.Empty;
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DxCollection<BaseLayoutItem> Items { get; } = new DxCollection<BaseLayoutItem>();
        public Utils.Padding? Padding { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public string CustomizationFormText { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 3;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    /// <summary>Panel, który kładzie kontrolki pozycji Root tam, gdzie je zaprojektowano, z etykietami;
    /// pozycje sięgające prawej krawędzi rosną razem z panelem.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private const int ItemPadding = 2;
        private readonly Dictionary<LayoutControlItem, Label> labels = new Dictionary<LayoutControlItem, Label>();
        private LayoutControlGroup root;

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                if (value != null)
                {
                    value.Items.Changed += (s, e) => PerformLayout();
                }
                PerformLayout();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            PerformLayout();
        }

        /// <summary>
        /// The control at each item is placed at the rectangle the item was designed with, offset
        /// by the root padding, and only items reaching the right edge are widened by the panel's
        /// extra width; DevExpress instead computes item sizes itself from the layout tree and the
        /// size constraints.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null)
            {
                return;
            }
            var pad = root.Padding ?? new Utils.Padding(10, 10, 10, 10);
            int width = root.Size.Width - pad.Left - pad.Right;
            int extra = root.Size.Width > 0 ? ClientSize.Width - root.Size.Width : 0;
            ArrangeGroup(root, new Point(pad.Left, pad.Top), width, extra, root.AppearanceItemCaption.Font);
        }

        private void ArrangeGroup(LayoutControlGroup group, Point origin, int width, int extra, Font font)
        {
            foreach (var item in group.Items)
            {
                var rect = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
                bool fixedWidth = item is LayoutControlItem fixedItem && fixedItem.MaxSize.Width > 0;
                bool stretch = extra != 0 && !fixedWidth && item.Location.X + item.Size.Width >= width - ItemPadding;
                if (stretch)
                {
                    rect.Width = Math.Max(10, rect.Width + extra);
                }
                if (item is LayoutControlGroup sub)
                {
                    ArrangeGroup(sub, rect.Location, sub.Size.Width, stretch ? extra : 0, sub.AppearanceItemCaption.Font ?? font);
                }
                else if (item is LayoutControlItem li && li.Control != null)
                {
                    PlaceItem(li, rect, font);
                }
            }
        }

        private void PlaceItem(LayoutControlItem item, Rectangle rect, Font font)
        {
            if (item.MaxSize.Width > 0)
            {
                rect.Width = Math.Min(rect.Width, item.MaxSize.Width);
            }
            if (item.MaxSize.Height > 0)
            {
                rect.Height = Math.Min(rect.Height, item.MaxSize.Height);
            }
            rect.Inflate(-ItemPadding, -ItemPadding);
            var control = item.Control;
            bool showText = item.TextVisible && !string.IsNullOrEmpty(item.Text);
            labels.TryGetValue(item, out var label);
            if (showText && label == null)
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                labels[item] = label;
                Controls.Add(label);
            }
            if (label != null)
            {
                label.Visible = showText;
                label.Text = item.Text;
                if (font != null)
                {
                    label.Font = font;
                }
            }
            bool fill = !(control is BaseEdit) || control is MemoEdit;
            if (showText && item.TextLocation == Locations.Top)
            {
                int textHeight = Math.Max(item.TextSize.Height, label.PreferredHeight);
                label.Bounds = new Rectangle(rect.X, rect.Y, rect.Width, textHeight);
                rect = new Rectangle(rect.X, rect.Y + textHeight + ItemPadding, rect.Width, Math.Max(10, rect.Height - textHeight - ItemPadding));
            }
            else if (item.TextVisible && (showText || item.TextSize.Width > 0))
            {
                int measured = label == null ? 0 : TextRenderer.MeasureText(item.Text, label.Font).Width + 2;
                int textWidth = item.TextAlignMode == TextAlignModeItem.AutoSize ? measured : Math.Max(item.TextSize.Width, measured);
                int shift = textWidth + item.TextToControlDistance;
                rect = new Rectangle(rect.X + shift, rect.Y, Math.Max(10, rect.Width - shift), rect.Height);
                if (label != null)
                {
                    label.Bounds = new Rectangle(rect.X - shift, rect.Y, textWidth, fill ? Math.Min(rect.Height, control.Height) : control.Height);
                }
            }
            int height = fill ? rect.Height : Math.Min(control.Height, rect.Height);
            int y = item.ContentVertAlignment == VertAlignment.Center ? rect.Y + (rect.Height - height) / 2 : rect.Y;
            control.Bounds = new Rectangle(rect.X, y, rect.Width, height);
            if (label != null && item.TextLocation != Locations.Top)
            {
                label.Top = y;
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Here XtraTabPage derives from the WinForms TabPage and XtraTabControl from TabControl, so
    /// members such as SelectedTab and SelectedIndex are reachable; in DevExpress neither class
    /// derives from these, and the library uses its own page collection and header painting.
    /// </summary>
    public class XtraTabPage : TabPage { }

    /// <summary>
    /// These appearances are only stored here, and the tab headers keep the standard TabControl
    /// look; in DevExpress they style the normal, active and disabled headers.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>Zakładki; SelectedPageChanging idzie przed zmianą strony, także ustawianej w kodzie, i może ją wstrzymać.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;
        private bool selectingInCode;

        public PageAppearance AppearancePage { get; } = new PageAppearance();

        /// <summary>
        /// SelectedTabPageIndex is read-only in this stub; DevExpress also lets it be set to switch
        /// pages.
        /// </summary>
        public int SelectedTabPageIndex => SelectedIndex;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? pending;
            set
            {
                if (value == null || !TabPages.Contains(value))
                {
                    pending = value;
                    return;
                }
                if (value == SelectedTab || !RaiseChanging(value))
                {
                    return;
                }
                selectingInCode = true;
                try
                {
                    SelectedTab = value;
                }
                finally
                {
                    selectingInCode = false;
                }
            }
        }

        public event TabPageChangingEventHandler SelectedPageChanging;

        public void BeginInit() { }

        public void EndInit()
        {
            if (pending != null && TabPages.Contains(pending))
            {
                var page = pending;
                pending = null;
                selectingInCode = true;
                SelectedTab = page;
                selectingInCode = false;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (!selectingInCode && !e.Cancel && e.TabPage != null)
            {
                e.Cancel = !RaiseChanging(e.TabPage as XtraTabPage);
            }
        }

        private bool RaiseChanging(XtraTabPage page)
        {
            var args = new TabPageChangingEventArgs(page);
            SelectedPageChanging?.Invoke(this, args);
            return !args.Cancel;
        }
    }
}
