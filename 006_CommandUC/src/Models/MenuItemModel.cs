/*
 * Describes one navigation-menu entry as plain settable properties with no logic, and entries nest
 * into a tree through Childrens. Image_1050, Image_1440 and Image_1920 share their suffixes with
 * the Size_1050, Size_1440 and Size_1920 settings of the UC page.
 */
using System.Collections.Generic;
using System.Drawing;
using CommandUC.Comm;

namespace CommandUC.Models
{
    /// <summary>
    /// One row of the navigation menu (a parent section with Childrens, or a command page).
    /// </summary>
    public class MenuItemModel
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public string Text_Lower { get; set; }
        public string Text_Upper { get; set; }
        public string TextTips { get; set; }
        public string TextTips_Lower { get; set; }
        public string TextTips_Upper { get; set; }
        public object DataSource { get; set; }
        public Image Image { get; set; }
        public Image Image_1050 { get; set; }
        public Image Image_1440 { get; set; }
        public Image Image_1920 { get; set; }
        public bool IsHideBG2 { get; set; }
        public bool IsHideRows { get; set; }
        public bool IsSearchKeyWord { get; set; }
        public EnmCurrentSize CurrentSize { get; set; }
        public OperationPreset Preset { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned; code walking the tree must treat null
        /// as having no children.
        /// </summary>
        public List<MenuItemModel> Childrens { get; set; }
    }
}
