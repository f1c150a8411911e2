/*
 * Shows a set of index-to-command pairs in two read-only text boxes. The left box lists the
 * current set. The right box lists the entries of the previous set that are missing from a newer
 * set, or whose value differs there. The constructor stores a copy of the first set and fills the
 * boxes when the form loads. Each later ResetExcessCommandContext call compares the stored set
 * with the new one, replaces the stored set, and redraws both boxes through Bind. Resizing splits
 * the client width evenly between the two boxes.
 */
using SharedClass;
using SharedClass.Comm;
using System.Collections.Generic;
using System.Linq;

namespace CommandUC.ChildForms.TestForms
{
    public partial class TestCommandForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the latest full set, shown in the left box.
        /// </summary>
        private Dictionary<string, string> current_Dic_Index_CommandContext = new Dictionary<string, string>();
        /// <summary>
        /// Empty until the first reset. After that it holds only the entries dropped or changed by
        /// the most recent reset, not a running total of earlier ones.
        /// </summary>
        private Dictionary<string, string> different_Dic_Index_CommandContext = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dic_Index_CommandContext">命令字典</param>
        public TestCommandForm(Dictionary<string, string> dic_Index_CommandContext)
        {
            InitializeComponent();
            this.current_Dic_Index_CommandContext.Clear();
            // The Dictionary copy constructor takes the entries as they are now, so later changes
            // to the caller's dictionary do not show here. A null argument throws
            // ArgumentNullException at this point.
            this.current_Dic_Index_CommandContext = new Dictionary<string, string>(dic_Index_CommandContext);
            //绑定命令内容
            this.Load += delegate
            {
                Bind();
            };

            Resize += TestCommandForm_Resize;
        }
        private void TestCommandForm_Resize(object sender, System.EventArgs e)
        {
            // Leaves a 20-pixel gap between the left-docked and right-docked boxes. Integer
            // division drops an odd pixel: a width of 684 gives 332 each, and 685 also gives 332.
            var width = (this.ClientSize.Width - 20) / 2;
            this.RTB_Info.Width = width;
            this.RTB_Info2.Width = width;
        }
        /// <summary>
        /// 重置多余的命令
        /// </summary>
        /// <param name="dic_Index_CommandContext"></param>
        public void ResetExcessCommandContext(Dictionary<string, string> dic_Index_CommandContext)
        {
            // Keeps each old entry whose key is gone or whose value changed. Example: old {A:1,
            // B:2, C:3} and new {A:1, B:9} give {B:2, C:3}, carrying the old values. Keys that
            // exist only in the new set never appear here.
            Dictionary<string, string> tempExcessDic = current_Dic_Index_CommandContext
                                                                                             .Where(entry => !dic_Index_CommandContext.ContainsKey(entry.Key) || dic_Index_CommandContext[entry.Key] != entry.Value)
                                                                                             .ToDictionary(entry => entry.Key, entry => entry.Value);

            different_Dic_Index_CommandContext.Clear();
            different_Dic_Index_CommandContext = new Dictionary<string, string>(tempExcessDic);
            current_Dic_Index_CommandContext.Clear();
            current_Dic_Index_CommandContext = new Dictionary<string, string>(dic_Index_CommandContext);
            // Both boxes are redrawn, so the left box shows the new set and the right box shows
            // what this reset dropped or changed.
            Bind();
        }
        /// <summary>
        /// 绑定命令
        /// </summary>
        public void Bind()
        {
            RTB_Info.Clear();
            //除多余 命令
            if (current_Dic_Index_CommandContext != null && current_Dic_Index_CommandContext.Count > 0)
            {
                // Each box is cleared and rebuilt from scratch. Every pair becomes one "key -->
                // value" line, sorted by key with CustomKeyValuePairComparer.
                Dictionary<string, string> currentTempSortedKVDic = current_Dic_Index_CommandContext
                                                                    .OrderBy(kv => kv.Key, new CustomKeyValuePairComparer())
                                                                    .ToDictionary(kv => kv.Key, kv => kv.Value);

                foreach (var kvp in currentTempSortedKVDic)
                {
                    string text = $"{kvp.Key} --> {kvp.Value}\r\n";
                    RTB_Info.AppendText(text);
                }
            }
            RTB_Info2.Clear();
            //多余命令
            if (different_Dic_Index_CommandContext != null && different_Dic_Index_CommandContext.Count > 0)
            {
                Dictionary<string, string> differenttempSortedKVDic = different_Dic_Index_CommandContext
                                                                    .OrderBy(kv => kv.Key, new CustomKeyValuePairComparer())
                                                                    .ToDictionary(kv => kv.Key, kv => kv.Value);

                foreach (var kvp in differenttempSortedKVDic)
                {
                    string text = $"{kvp.Key} --> {kvp.Value}\r\n";
                    RTB_Info2.AppendText(text);
                }
            }
        }
       
    }
}
