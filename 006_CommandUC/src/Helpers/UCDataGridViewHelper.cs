using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SharedClass.Helpers;
using SharedClass.Models;

namespace CommandUC.Comm
{
    /// <summary>
    /// A page's list view of its multi-key commands: one column per field (headed by the field's
    /// label, the first of its related controls), one row per key. Hands on to SharedClass's
    /// DataGridViewHelper.
    /// </summary>
    public static class UCDataGridViewHelper
    {
        private static DataGridViewParameterModel GetModel(Dictionary<int, ControlObj> dic_Index_ControlObj)
        {
            return new DataGridViewParameterModel
            {
                ColunmControls = dic_Index_ControlObj.OrderBy(o => o.Key).Select(s => s.Value.list_relatived_controls).ToList(),
            };
        }

        public static DataGridView GenerateDataGridView(Dictionary<int, ControlObj> dic_Index_ControlObj, Control parent)
        {
            return new DataGridViewHelper().InitDataGridView(GetModel(dic_Index_ControlObj), parent);
        }

        /// <summary>
        /// Fills the rows from the cached command of every key.
        /// </summary>
        public static OperationResult DataGridViewRowsReset(DataGridView dataGridView, Dictionary<int, ControlObj> dic_Index_ControlObj, Dictionary<string, string> dic_Index_CommandContext)
        {
            return new DataGridViewHelper().DataGridViewRowsReset(dataGridView, GetModel(dic_Index_ControlObj), dic_Index_CommandContext);
        }

        /// <summary>
        /// Puts the controls' current values into the row of key (adding it when missing); fields
        /// whose label is hidden have no column and are left out.
        /// </summary>
        public static OperationResult EditDataGridViewRows(DataGridView dataGridView, string key, Dictionary<int, ControlObj> dic_Index_ControlObj)
        {
            List<DataGridViewColunmDataModel> colunms = new List<DataGridViewColunmDataModel>();
            foreach (ControlObj obj in dic_Index_ControlObj.OrderBy(o => o.Key).Select(s => s.Value))
            {
                if (obj.list_relatived_controls != null && obj.list_relatived_controls.Count > 0 && !obj.list_relatived_controls[0].Visible)
                {
                    continue;
                }
                string value = obj.Get_Control_Value();
                colunms.Add(new DataGridViewColunmDataModel { Name = value, Value = value });
            }
            DataGridViewParameterModel model = GetModel(dic_Index_ControlObj);
            model.Rows = new DataGridViewRowDataModel { SysCode = key, Colunms = colunms };
            return new DataGridViewHelper().EditDataGridViewRows(dataGridView, model);
        }
    }
}
