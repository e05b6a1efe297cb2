/*
 * Stands in for the DotNetBar control library: the tab control with its items and panels, and the
 * item collection they share. Written from this program's callers (Form1's designer code). The tab
 * control is a Windows Forms TabControl with one TabPage per SuperTabItem, in the order the items
 * are added to Tabs; each page shows the item's AttachedControl panel.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item of a strip or tab bar, raising Click when chosen.</summary>
    public class BaseItem
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool GlobalItem { get; set; }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Items in the order they were added; the owner hears of each added item.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action<BaseItem> _itemAdded;

        public SubItemsCollection()
        {
        }

        internal SubItemsCollection(Action<BaseItem> itemAdded)
        {
            _itemAdded = itemAdded;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            _itemAdded?.Invoke(item);
        }
    }

    /// <summary>The menu and close boxes at the end of a tab strip.</summary>
    public class ControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
    }

    /// <summary>One tab; Text is its caption and AttachedControl the panel it shows.</summary>
    public class SuperTabItem : BaseItem
    {
        private Control _attachedControl;

        internal TabPage Page { get; } = new TabPage();

        public override string Text
        {
            get { return Page.Text; }
            set { Page.Text = value; }
        }

        public Control AttachedControl
        {
            get { return _attachedControl; }
            set
            {
                if (_attachedControl != null)
                {
                    Page.Controls.Remove(_attachedControl);
                }
                _attachedControl = value;
                if (value != null)
                {
                    Page.Controls.Add(value);
                }
            }
        }
    }

    /// <summary>The panel a tab shows.</summary>
    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// Shows one tab per SuperTabItem in Tabs. Selecting a tab raises its item's Click. Panels the
    /// designer adds to Controls are not placed here but on their item's page once the item takes
    /// them as its AttachedControl.
    /// </summary>
    public class SuperTabControl : TabControl, ISupportInitialize
    {
        private int _selectedTabIndex = -1;
        private Size _fixedTabSize;

        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(OnTabAdded);
        }

        public SubItemsCollection Tabs { get; }
        public ControlBox ControlBox { get; } = new ControlBox();
        public bool HorizontalText { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }

        /// <summary>A height above zero sets the height of the tabs.</summary>
        public Size FixedTabSize
        {
            get { return _fixedTabSize; }
            set
            {
                _fixedTabSize = value;
                if (value.Height > 0)
                {
                    ItemSize = new Size(ItemSize.Width, value.Height);
                }
            }
        }

        /// <summary>The selected tab; an index set before the tabs exist is selected once that tab is added.</summary>
        public int SelectedTabIndex
        {
            get { return SelectedIndex; }
            set
            {
                _selectedTabIndex = value;
                if (value < TabCount)
                {
                    SelectedIndex = value;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void OnTabAdded(BaseItem item)
        {
            var tab = item as SuperTabItem;
            if (tab == null)
            {
                return;
            }
            TabPages.Add(tab.Page);
            if (TabCount - 1 == _selectedTabIndex)
            {
                SelectedIndex = _selectedTabIndex;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            foreach (BaseItem item in Tabs)
            {
                var tab = item as SuperTabItem;
                if (tab != null && tab.Page == SelectedTab)
                {
                    tab.RaiseClick();
                }
            }
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PanelKeepingCollection(this);
        }

        private class PanelKeepingCollection : TabControl.ControlCollection
        {
            public PanelKeepingCollection(TabControl owner) : base(owner)
            {
            }

            public override void Add(Control value)
            {
                if (value is SuperTabControlPanel)
                {
                    return;
                }
                base.Add(value);
            }
        }
    }
}
