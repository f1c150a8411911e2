using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.Models;

namespace CommandUC.Component
{
    /// <summary>
    /// The navigation menu: one MENU_PARENT_ITEM per section of DataSource (direct children of the
    /// menu, top down), each followed by a panel holding a MENU_CHILDREN_ITEM per page. A click on
    /// a section opens its pages and closes the others (again: closes it). Clicks on sections and
    /// pages are passed on through SelectedItem / SelectedItemExt with the item as sender.
    /// </summary>
    public class MENU : UserControl
    {
        public event EventHandler SelectedItem;
        public event EventHandler SelectedItemExt;

        private List<MenuItemModel> dataSource;
        private readonly List<KeyValuePair<MENU_PARENT_ITEM, Panel>> groups = new List<KeyValuePair<MENU_PARENT_ITEM, Panel>>();
        private MENU_PARENT_ITEM opened;

        public MENU()
        {
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(0, 66, 119);
        }

        public MenuStyle MenuStyle { get; set; } = MenuStyle.Fill;

        /// <summary>
        /// Opens the first section when the items are built.
        /// </summary>
        public bool IsShowFirstItem { get; set; }

        /// <summary>
        /// With PanMenuDock Fill, the open section's page panel takes all the height the sections
        /// leave free.
        /// </summary>
        public bool IsPanMenuDock { get; set; }

        public DockStyle PanMenuDock { get; set; } = DockStyle.None;

        /// <summary>
        /// Highest a section's page panel grows (it scrolls beyond); 0 for no limit.
        /// </summary>
        public int ChildrenTotalHeight { get; set; }

        public OperationPreset Preset { get; set; }

        public List<MenuItemModel> DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Build();
            }
        }

        private void Build()
        {
            this.SuspendLayout();
            this.Controls.Clear();
            groups.Clear();
            opened = null;
            foreach (MenuItemModel model in dataSource ?? new List<MenuItemModel>())
            {
                MENU_PARENT_ITEM parent = new MENU_PARENT_ITEM { Preset = model.Preset, DataSource = model };
                parent.SelectedItem += Parent_SelectedItem;
                parent.SelectedItemExt += (sender, e) => SelectedItemExt?.Invoke(sender, e);

                Panel pages = new Panel { AutoScroll = true, Visible = false, BackColor = this.BackColor };
                foreach (MenuItemModel childModel in model.Childrens ?? new List<MenuItemModel>())
                {
                    MENU_CHILDREN_ITEM child = new MENU_CHILDREN_ITEM { Preset = childModel.Preset, DataSource = childModel };
                    child.SelectedItem += (sender, e) => SelectedItem?.Invoke(sender, e);
                    child.SelectedItemExt += (sender, e) => SelectedItemExt?.Invoke(sender, e);
                    pages.Controls.Add(child);
                }
                this.Controls.Add(parent);
                this.Controls.Add(pages);
                groups.Add(new KeyValuePair<MENU_PARENT_ITEM, Panel>(parent, pages));
            }
            if (IsShowFirstItem && groups.Count > 0)
            {
                Open(groups[0].Key);
            }
            this.ResumeLayout(false);
            Relayout();
        }

        private void Parent_SelectedItem(object sender, EventArgs e)
        {
            MENU_PARENT_ITEM parent = sender as MENU_PARENT_ITEM;
            Open(opened == parent ? null : parent);
            Relayout();
            SelectedItem?.Invoke(sender, e);
        }

        private void Open(MENU_PARENT_ITEM parent)
        {
            opened = parent;
            foreach (var group in groups)
            {
                bool open = group.Key == parent;
                group.Key.SetSelectedStyle(open);
                group.Value.Visible = open && group.Value.Controls.Count > 0;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Relayout();
        }

        /// <summary>
        /// Places the sections top down, the open section's pages right under it.
        /// </summary>
        private void Relayout()
        {
            int width = this.ClientSize.Width;
            int free = this.ClientSize.Height - groups.Sum(g => g.Key.Visible ? g.Key.Height : 0);
            int y = this.AutoScrollPosition.Y;
            foreach (var group in groups)
            {
                if (group.Key.Visible)
                {
                    group.Key.SetBounds(0, y, width, group.Key.Height);
                    y += group.Key.Height;
                }
                if (group.Value.Visible)
                {
                    int pagesHeight = 0;
                    foreach (Control child in group.Value.Controls)
                    {
                        child.SetBounds(0, pagesHeight, width, child.Height);
                        pagesHeight += child.Visible ? child.Height : 0;
                    }
                    if (IsPanMenuDock && PanMenuDock == DockStyle.Fill)
                    {
                        pagesHeight = Math.Max(free, 0);
                    }
                    else if (ChildrenTotalHeight > 0)
                    {
                        pagesHeight = Math.Min(pagesHeight, ChildrenTotalHeight);
                    }
                    group.Value.SetBounds(0, y, width, pagesHeight);
                    y += pagesHeight;
                }
            }
        }
    }
}
