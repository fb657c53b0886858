// Stand-in for the DevExpress WinForms suite: bars as tool strips, bar items as tool strip items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(ToolStripItem item)
        {
            Item = item;
        }

        /// <summary>
        /// Item is the tool strip item itself in this stub; in DevExpress it is a BarItem, and the
        /// arguments also carry the Link that was clicked.
        /// </summary>
        public ToolStripItem Item { get; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarManager : Component
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public Form Form { get; set; }
    }

    /// <summary>
    /// A bar is a tool strip; the designer puts it into a BarDockControl.
    /// </summary>
    public class Bar : ToolStrip
    {
        public Bar()
        {
            Dock = DockStyle.Top;
            GripStyle = ToolStripGripStyle.Hidden;
        }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
    }

    public class BarButtonItem : ToolStripButton
    {
        public string Caption { get { return Text; } set { Text = value; } }

        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public event ItemClickEventHandler ItemClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Only the item's own ItemClick is raised here; DevExpress also raises
            // BarManager.ItemClick for clicks on any item of the manager, an event this stub's
            // BarManager lacks.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarStaticItem : ToolStripLabel
    {
        public BarStaticItem()
        {
            DoubleClickEnabled = true;
        }

        public string Caption { get { return Text; } set { Text = value; } }

        public event ItemClickEventHandler ItemDoubleClick;

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarHeaderItem : ToolStripLabel
    {
        public string Caption { get { return Text; } set { Text = value; } }
    }

    /// <summary>
    /// An editor in a bar: a text box hosted in the tool strip, EditWidth pixels wide. EditValue is null until
    /// set; typing makes it the text. HiddenEditor is raised when the text box loses the focus.
    /// </summary>
    public class BarEditItem : ToolStripControlHost
    {
        object editValue;
        bool setting;

        public BarEditItem() : base(new TextBox())
        {
            Control.TextChanged += (sender, e) =>
            {
                if (!setting)
                {
                    editValue = Control.Text;
                }
            };
            Control.Leave += (sender, e) => HiddenEditor?.Invoke(this, new ItemClickEventArgs(this));
        }

        public RepositoryItem Edit { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public int EditWidth { get; set; } = 100;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                setting = true;
                Control.Text = value == null ? string.Empty : value.ToString();
                setting = false;
            }
        }

        public event ItemClickEventHandler HiddenEditor;

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return new Size(EditWidth, base.GetPreferredSize(constrainingSize).Height);
        }

        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
            Control.Bounds = Bounds;
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// A tab control of navigation pages; a page hidden with PageVisible leaves the tab row.
    /// </summary>
    public class TabPane : TabControl
    {
        public TabNavigationPage SelectedPage
        {
            get { return SelectedTab as TabNavigationPage; }
            set { if (TabPages.Contains(value)) SelectedTab = value; }
        }
    }

    public class TabNavigationPage : TabPage
    {
        readonly XtraTab.PageSlot slot;

        public TabNavigationPage()
        {
            slot = new XtraTab.PageSlot(this);
        }

        public bool PageVisible { get { return slot.Visible; } set { slot.Visible = value; } }
    }
}
