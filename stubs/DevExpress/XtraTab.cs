// Stand-in for the DevExpress WinForms suite: tab controls whose pages can be hidden.
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (TabPages.Contains(value)) SelectedTab = value; }
        }
    }

    public class XtraTabPage : TabPage
    {
        readonly PageSlot slot;

        public XtraTabPage()
        {
            slot = new PageSlot(this);
        }

        public bool PageVisible { get { return slot.Visible; } set { slot.Visible = value; } }
    }

    /// <summary>
    /// Hides a tab page by taking it out of its tab control and shows it by putting it back at the place
    /// it was first added at, among the pages shown.
    /// </summary>
    internal sealed class PageSlot
    {
        static readonly ConditionalWeakTable<TabPage, PageSlot> slots = new ConditionalWeakTable<TabPage, PageSlot>();
        static int added;

        readonly TabPage page;
        TabControl owner;
        int order = int.MaxValue;
        bool visible = true;

        public PageSlot(TabPage page)
        {
            this.page = page;
            slots.Add(page, this);
            page.ParentChanged += (sender, e) =>
            {
                if (owner == null && page.Parent is TabControl tabControl)
                {
                    owner = tabControl;
                    order = added++;
                }
            };
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value == visible || owner == null)
                {
                    visible = value;
                    return;
                }
                visible = value;
                if (!value)
                {
                    owner.TabPages.Remove(page);
                    return;
                }
                int index = 0;
                while (index < owner.TabPages.Count && slots.TryGetValue(owner.TabPages[index], out PageSlot other) && other.order < order)
                {
                    index++;
                }
                owner.TabPages.Insert(index, page);
            }
        }
    }
}
