// Zamiennik (stand-in) DevExpress: DevExpress.XtraBars i DevExpress.XtraBars.Ribbon — wstążka jako pasek ToolStrip
// (strony i grupy oddzielone separatorami), pozycje jako przyciski, etykiety i pola edycyjne, formularz modułu.
// Biblioteka zewnętrzna, której tu nie ma; napisane od nowa tylko z tego, czego używają pliki programu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Holds no bars, items or docking state, and BeginInit and EndInit do nothing, unlike
    /// DevExpress's BarManager, which owns and lays out the bars and bar items of its form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Pozycja wstążki; na pasku to jeden lub dwa elementy ToolStrip.</summary>
    public abstract class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private ToolStripItem[] stripItems;

        protected BarItem()
        {
            ImageOptions.Changed += (s, e) => stripItems = null;
        }

        public int Id { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? string.Empty;
                if (stripItems != null)
                {
                    stripItems[0].Text = caption;
                }
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                foreach (var item in stripItems ?? new ToolStripItem[0])
                {
                    item.Enabled = value;
                }
            }
        }

        public event ItemClickEventHandler ItemClick;

        internal ToolStripItem[] GetStripItems(RibbonControl ribbon)
        {
            if (stripItems == null)
            {
                stripItems = CreateStripItems(GetImage(ribbon));
                foreach (var item in stripItems)
                {
                    item.Enabled = enabled;
                }
            }
            return stripItems;
        }

        internal abstract ToolStripItem[] CreateStripItems(Image image);

        protected void OnItemClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        private Image GetImage(RibbonControl ribbon)
        {
            if (ImageOptions.Image != null)
            {
                return ImageOptions.Image;
            }
            return ImageIndex >= 0 && ribbon?.Images is ImageList small && ImageIndex < small.Images.Count ? small.Images[ImageIndex] : null;
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem[] CreateStripItems(Image image)
        {
            var button = new ToolStripButton(Caption, image);
            button.Click += (s, e) => OnItemClick();
            return new ToolStripItem[] { button };
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem[] CreateStripItems(Image image)
            => new ToolStripItem[] { new ToolStripLabel(Caption, image) };
    }

    /// <summary>Pole edycyjne na wstążce: etykieta i edytor zbudowany z Edit (lista, data, tekst).</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;
        private BaseEdit editor;
        private Panel holder;
        private int editWidth = 100;
        private bool syncing;

        public RepositoryItem Edit
        {
            get => edit;
            set
            {
                edit = value;
                if (holder != null)
                {
                    AttachEditor();
                }
            }
        }

        public int EditWidth
        {
            get => editWidth;
            set
            {
                editWidth = value;
                if (holder != null)
                {
                    holder.Width = value;
                    holder.Parent?.PerformLayout();
                }
            }
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                if (editor != null && !syncing)
                {
                    editor.EditValue = value;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>Panel, który na pasku zajmuje dokładnie swój rozmiar.</summary>
        private class FixedPanel : Panel
        {
            public override Size GetPreferredSize(Size proposedSize) => Size;
        }

        internal override ToolStripItem[] CreateStripItems(Image image)
        {
            holder = new FixedPanel { Width = editWidth, Height = 24 };
            AttachEditor();
            return new ToolStripItem[] { new ToolStripLabel(Caption, image), new ToolStripControlHost(holder) { AutoSize = false, Width = editWidth, Height = 24 } };
        }

        private void AttachEditor()
        {
            holder.Controls.Clear();
            editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.Dock = DockStyle.Fill;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) =>
            {
                syncing = true;
                try
                {
                    EditValue = ((BaseEdit)s).EditValue;
                }
                finally
                {
                    syncing = false;
                }
            };
            holder.Controls.Add(editor);
        }
    }

}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// Stored but never read, because no Quick Access Toolbar is drawn here; in DevExpress this
        /// flag shows or hides the toolbar's customize button.
        /// </summary>
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonOptionsPageCategories
    {
        /// <summary>
        /// Stored but never read, because no page categories are drawn here; in DevExpress it shows
        /// or hides the category captions above the page tabs.
        /// </summary>
        public bool ShowCaptions { get; set; } = true;
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }

        public RibbonPageGroup(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public string Name { get; set; }
        public DxCollection<BarItem> ItemLinks { get; } = new DxCollection<BarItem>();
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { }

        public RibbonPage(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public string Name { get; set; }
        public DxCollection<RibbonPageGroup> Groups { get; } = new DxCollection<RibbonPageGroup>();
    }

    /// <summary>Wstążka: pasek ToolStrip u góry okna z pozycjami wszystkich stron i grup.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(24, 24) };
        private readonly HashSet<object> watched = new HashSet<object>();
        private int initCount;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(strip);
            Pages.Changed += (s, e) => Rebuild();
        }

        /// <summary>
        /// Never added to the strip, so it never appears, unlike the DevExpress ribbon, which draws
        /// its own expand and collapse button.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        public DxCollection<RibbonPage> Pages { get; } = new DxCollection<RibbonPage>();
        public DxCollection<BarItem> Items { get; } = new DxCollection<BarItem>();
        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>Obrazki pozycji (ImageList, po ImageIndex).</summary>
        public object Images { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (--initCount <= 0)
            {
                initCount = 0;
                Rebuild();
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, strip.PreferredSize.Height, specified);
        }

        private void Watch<T>(DxCollection<T> collection)
        {
            if (watched.Add(collection))
            {
                collection.Changed += (s, e) => Rebuild();
            }
        }

        /// <summary>
        /// Lays out the groups of all pages one after another on a single ToolStrip, with a bold
        /// page label before each group when there are several pages. A DevExpress ribbon instead
        /// shows page tabs and only the groups of the selected page.
        /// </summary>
        private void Rebuild()
        {
            if (initCount > 0)
            {
                return;
            }
            strip.SuspendLayout();
            strip.Items.Clear();
            foreach (var page in Pages)
            {
                Watch(page.Groups);
                if (Pages.Count > 1 && !string.IsNullOrEmpty(page.Text))
                {
                    AddSeparator();
                    strip.Items.Add(new ToolStripLabel(page.Text) { Font = new Font(strip.Font, FontStyle.Bold) });
                }
                foreach (var group in page.Groups)
                {
                    Watch(group.ItemLinks);
                    AddSeparator();
                    foreach (var barItem in group.ItemLinks)
                    {
                        foreach (var item in barItem.GetStripItems(this))
                        {
                            item.Alignment = barItem.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                            strip.Items.Add(item);
                        }
                    }
                }
            }
            strip.ResumeLayout();
            Height = strip.PreferredSize.Height;
        }

        private void AddSeparator()
        {
            if (strip.Items.Count > 0 && !(strip.Items[strip.Items.Count - 1] is ToolStripSeparator))
            {
                strip.Items.Add(new ToolStripSeparator());
            }
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// Adds nothing to XtraForm, whereas DevExpress's RibbonForm merges the ribbon into the
    /// window's title bar.
    /// </summary>
    public class RibbonForm : XtraForm { }
}
