using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.Component;
using CommandUC.Models;

namespace LanmeTec
{
    /// <summary>
    /// How the navigation menu shows its groups: Simple is a plain list of groups whose rows open below them.
    /// </summary>
    public enum MenuStyle
    {
        Simple
    }

    /// <summary>
    /// The left navigation menu: one MENU_PARENT_ITEM per group of DataSource with its MENU_CHILDREN_ITEM rows
    /// below it, all direct children of the menu, top to bottom. A click on a group title opens or closes its
    /// rows; every click on a title or a row is passed on as SelectedItem (an icon click as SelectedItemExt) with
    /// the item as sender. With IsShowFirstItem the first group starts open.
    /// </summary>
    public class MENU : Panel
    {
        private List<MenuItemModel> dataSource = new List<MenuItemModel>();
        private readonly Dictionary<MENU_PARENT_ITEM, List<MENU_CHILDREN_ITEM>> groups = new Dictionary<MENU_PARENT_ITEM, List<MENU_CHILDREN_ITEM>>();
        private readonly Dictionary<MENU_PARENT_ITEM, bool> opened = new Dictionary<MENU_PARENT_ITEM, bool>();

        public event EventHandler SelectedItem;
        public event EventHandler SelectedItemExt;

        public MENU()
        {
            AutoScroll = true;
        }

        public MenuStyle MenuStyle { get; set; }

        public bool IsShowFirstItem { get; set; }

        /// <summary>The height the rows of the groups may take, as the window gives it.</summary>
        public int ChildrenTotalHeight { get; set; }

        public OperationPreset Preset { get; set; }

        public List<MenuItemModel> DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value ?? new List<MenuItemModel>();
                Build();
            }
        }

        /// <summary>
        /// Sets the menu's scrolling up for its current rows: a vertical scroll bar only when the rows are taller
        /// than the menu, back at the top.
        /// </summary>
        public void Custom_ScrollBar_Config()
        {
            AutoScroll = true;
            HorizontalScroll.Visible = false;
            AutoScrollPosition = new System.Drawing.Point(0, 0);
            PerformLayout();
        }

        private void Build()
        {
            SuspendLayout();
            Controls.Clear();
            groups.Clear();
            opened.Clear();
            List<Control> order = new List<Control>();
            bool first = true;
            foreach (MenuItemModel model in dataSource)
            {
                MENU_PARENT_ITEM parent = new MENU_PARENT_ITEM();
                parent.Preset = model.Preset;
                parent.DataSource = model;
                parent.Dock = DockStyle.Top;
                parent.SelectedItem += Parent_SelectedItem;
                parent.SelectedItemExt += (sender, e) => SelectedItemExt?.Invoke(sender, e);
                order.Add(parent);
                List<MENU_CHILDREN_ITEM> rows = new List<MENU_CHILDREN_ITEM>();
                if (model.Childrens != null)
                {
                    foreach (MenuItemModel child in model.Childrens)
                    {
                        MENU_CHILDREN_ITEM row = new MENU_CHILDREN_ITEM();
                        row.Preset = child.Preset;
                        row.DataSource = child;
                        row.Dock = DockStyle.Top;
                        row.SelectedItem += (sender, e) => SelectedItem?.Invoke(sender, e);
                        row.SelectedItemExt += (sender, e) => SelectedItemExt?.Invoke(sender, e);
                        rows.Add(row);
                        order.Add(row);
                    }
                }
                groups.Add(parent, rows);
                opened.Add(parent, IsShowFirstItem && first);
                first = false;
            }
            // Docked to the top, the control added last sits highest: add in reverse for top-to-bottom order.
            for (int i = order.Count - 1; i >= 0; i--)
            {
                Controls.Add(order[i]);
            }
            foreach (MENU_PARENT_ITEM parent in groups.Keys)
            {
                ShowRows(parent);
            }
            ResumeLayout(true);
        }

        private void ShowRows(MENU_PARENT_ITEM parent)
        {
            bool open = opened[parent];
            foreach (MENU_CHILDREN_ITEM row in groups[parent])
            {
                row.Visible = open && !row.DataSource.IsHideRows;
            }
            parent.SetSelectedStyle(open);
        }

        private void Parent_SelectedItem(object sender, EventArgs e)
        {
            MENU_PARENT_ITEM parent = sender as MENU_PARENT_ITEM;
            if (parent != null && opened.ContainsKey(parent))
            {
                opened[parent] = !opened[parent];
                ShowRows(parent);
            }
            SelectedItem?.Invoke(sender, e);
        }
    }
}
