/*
 * Builds a styled WinForms grid whose text columns come from the visible header labels of a
 * parameter model, then keeps its rows in step with keyed data. Each row is identified by the text
 * of its first cell. EditDataGridViewRows matches that text to update a row, or adds and re-sorts
 * a new one, and the delete methods match it to remove rows. DataGridViewRowsReset turns each
 * dictionary entry's command text into cell values, drops positions whose labels are hidden so
 * values line up with visible columns, and passes each row to EditDataGridViewRows. Exceptions are
 * caught, written to the error log under one shared tag, and reported through OperationResult
 * where a method returns one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using SharedClass.Models;

namespace SharedClass.Helpers
{
    public class DataGridViewHelper
    {
        /// <summary>
        /// Tag passed with every error this class writes to the log.
        /// </summary>
        private string logType = "MT";
        /// <summary>
        /// Cell index holding each row's key: every key lookup, both delete scans and the ascending
        /// sort after an insert use this column, and new rows put their first value here.
        /// </summary>
        private int keyColumn = 0;

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        /// <param name="model">参数Model对象</param>
        /// <param name="control">父控件</param>
        /// <returns>DataGridView</returns>
        public DataGridView InitDataGridView(DataGridViewParameterModel model, Control control)
        {
            // GetColunms runs in its default mode here, so only visible labels become columns.
            DataGridView dataGridView = CreateDataGridView(GetColunms(model));
            // The grid is docked to fill, so it takes all free space in the given parent.
            control.Controls.Add(dataGridView);
            return dataGridView;
        }

        /// <summary>
        /// 获取Colunm集合
        /// </summary>
        /// <param name="model">参数</param>
        /// <param name="resultReserved">是否获取保留字段</param>
        /// <param name="reserved">保留字段集合</param>
        /// <returns></returns>
        private List<DataGridViewColunmModel> GetColunms(DataGridViewParameterModel model, bool resultReserved = false, List<int> reserved = null)
        {
            // Both modes return this list; in reserved mode it stays empty and the result goes
            // into the reserved list instead.
            List<DataGridViewColunmModel> colunms = new List<DataGridViewColunmModel>();
            try
            {
                // Counts from 1 because it is raised before each control group is read, the same
                // numbering DataGridViewRowsReset uses when it skips values.
                int colIndex = 0;
                if(reserved == null)
                {
                    // A null argument is replaced by a local list, so a caller only sees the
                    // reserved positions if it passes its own list.
                    reserved = new List<int>();
                }
                //遍历ColunmControls
                foreach (List<Control> item in model.ColunmControls)
                {
                    colIndex++;
                    // The first control of each group serves as the column label; its Text becomes
                    // both header and column name.
                    Control lbl = item[0];
                    //是否获取保留字段
                    if (!(lbl.Visible))
                    {
                        //保留字段reserved
                        if (resultReserved)
                        {
                            // Hidden labels mark reserved positions; e.g. groups visible, hidden,
                            // visible give reserved [2] in this mode and two columns in column
                            // mode.
                            reserved.Add(colIndex);
                        }
                    }
                    //非保留字段
                    else if (!resultReserved)
                    {
                        string name = lbl.Text;
                        DataGridViewColunmModel colunm = new DataGridViewColunmModel();
                        colunm.HeaderText = name;
                        colunm.Name = name;
                        colunms.Add(colunm);
                    }
                }
            }
            catch (Exception ex)
            { SharedPublicHelper.SaveErrorLog(ex.ToString(), logType); }
            // After an exception, the columns built before it are still returned.
            return colunms;
        }

        /// <summary>
        /// 创建DataGridView
        /// </summary>
        /// <param name="colunms">列参数</param>
        /// <returns>DataGridView</returns>
        public DataGridView CreateDataGridView(List<DataGridViewColunmModel> colunms)
        {
            DataGridView dataGridView = new DataGridView();
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.BackgroundColor = Color.White;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView.BorderStyle = BorderStyle.None;
            dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Turned off so the header colors set below are used instead of the system theme.
            dataGridView.EnableHeadersVisualStyles = false;
            dataGridView.GridColor = Color.White;
            dataGridView.RowHeadersVisible = false;
            // Rows change only through the methods below, not by the user adding or deleting them.
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            // Users may drag columns into a new display order; cell indexes such as keyColumn are
            // not affected by that.
            dataGridView.AllowUserToOrderColumns = true;
            dataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(13, 76, 127);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(60, 163, 203);
            dataGridView.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;
            return CreateDataGridViewColunm(dataGridView, colunms);
        }

        /// <summary>
        /// 创建DataGridView列
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="colunms"></param>
        /// <returns></returns>
        public DataGridView CreateDataGridViewColunm(DataGridView dataGridView, List<DataGridViewColunmModel> colunms)
        {
            try
            {
                // A null or empty list adds no columns.
                if (colunms != null && colunms.Count > 0)
                {
                    foreach (DataGridViewColunmModel item in colunms)
                    {
                        DataGridViewColumn col = new DataGridViewTextBoxColumn();
                        // A width of zero or less falls back to 100, e.g. a model Width of 0 gives
                        // a column width of 100.
                        col.Width = item.Width <= 0 ? 100 : item.Width;
                        col.HeaderText = item.HeaderText;
                        col.Name = item.Name;
                        col.ReadOnly = item.ReadOnly;
                        // If adding a column throws, the columns added before it stay and the rest
                        // are skipped after logging.
                        dataGridView.Columns.Add(col);
                    }
                }
            }
            catch (Exception ex)
            { SharedPublicHelper.SaveErrorLog(ex.ToString(), logType); }
            return dataGridView;
        }

        /// <summary>
        /// 修改DataGridView数据
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="model"></param>
        public OperationResult EditDataGridViewRows(DataGridView dataGridView,DataGridViewParameterModel model)
        {
            OperationResult operation = new OperationResult();
            try
            {
                // With no grid, model or row, or no column values, nothing changes and the
                // untouched result is returned.
                if (dataGridView != null && model != null && model.Rows != null && model.Rows.Colunms != null && model.Rows.Colunms.Count > 0)
                {
                    // Set once a row with the same key is found, which selects updating over
                    // inserting.
                    bool noSelect = false;
                    //遍历是否存在节点 
                    foreach (DataGridViewRow item in dataGridView.Rows)
                    {
                        // Keys are compared as strings through ToString; a key cell whose Value is
                        // null throws here and the whole call ends in the catch below as a
                        // failure.
                        if (item.Cells[keyColumn].Value.ToString() == model.Rows.SysCode)
                        {
                            noSelect = true;
                            int coindex = 0;
                            foreach (DataGridViewColunmDataModel colunm in model.Rows.Colunms)
                            {
                                //系统编号
                                coindex++;
                                // The first value is never written, so an existing row's key cell
                                // keeps its text; the rest map to cells by position, e.g. values
                                // [K, A, B] set cells 1 and 2 to A and B.
                                if(coindex != 1)
                                {
                                    item.Cells[(coindex - 1)].Value = colunm.Value;
                                }
                            }
                            // Only the first row with the key is updated.
                            break;
                        }
                    }
                    if(!noSelect)
                    {
                        //创建新行
                        DataGridViewRow rows = new DataGridViewRow();
                        //维护
                        foreach (DataGridViewColunmDataModel colunm in model.Rows.Colunms)
                        {
                            // Each value becomes one text cell in order, so the first value lands
                            // in the key column.
                            DataGridViewTextBoxCell txtCell = new DataGridViewTextBoxCell();
                            txtCell.Value = colunm.Value;
                            rows.Cells.Add(txtCell);
                        }
                        // Later matching reads this row's first cell, not SysCode, so updates and
                        // deletes find the row only if its first value equals the key they look
                        // for.
                        dataGridView.Rows.Add(rows);

                        #region 设置高亮
                        dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        #endregion

                        // The sort runs only after an insert and keeps rows ordered by their key
                        // text.
                        dataGridView.Sort(dataGridView.Columns[keyColumn], ListSortDirection.Ascending);//进行升序排序
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an out-of-range cell index, comes back as a failure
                // with its message and is logged.
                operation.IsSuccess = false;
                operation.FailMessage = ex.Message;
                SharedPublicHelper.SaveErrorLog(ex.ToString(), logType);
            }
            return operation;
        }

        /// <summary>
        /// 删除一项对应的DataGridViewRows
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="sysCode">系统编号</param>
        public OperationResult DeleteDataGridViewRows(DataGridView dataGridView, string sysCode)
        {
            // Wraps the code in a one-item list so single and batch deletes share one path.
            return DeleteDataGridViewRows(dataGridView, new List<string>() { sysCode });
        }

        /// <summary>
        /// 删除批量对应的DataGridViewRows
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="sysCode">系统编号</param>
        /// <returns></returns>
        public OperationResult DeleteDataGridViewRows(DataGridView dataGridView, List<string> sysCode)
        {
            OperationResult operation = new OperationResult();
            try
            {
                // A null list throws into the catch and is reported as a failure; an empty list
                // does nothing.
                if (sysCode.Count > 0)
                {
                    //遍历数据Tag
                    foreach (string tag in sysCode)
                    {
                        // Blank codes are skipped, so this method never removes rows by a blank
                        // key.
                        if (!string.IsNullOrWhiteSpace(tag))
                        {
                            //遍历是否存在节点 
                            foreach (DataGridViewRow item in dataGridView.Rows)
                            {
                                if (item.Cells[keyColumn].Value.ToString() == tag)
                                {
                                    dataGridView.Rows.Remove(item);
                                    // Stops at the first match, so each code removes at most one
                                    // row and the scan does not go on over the collection it just
                                    // changed; a code given twice removes two rows with that key.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                operation.IsSuccess = false;
                operation.FailMessage = ex.Message;
                SharedPublicHelper.SaveErrorLog(ex.ToString(), logType);
            }
            return operation;
        }

        /// <summary>
        /// 删除不存在的DataGridViewRow
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="sysCode">系统编号</param>
        /// <returns></returns>
        public OperationResult DeleteDataGridViewRowsNoExists(DataGridView dataGridView, List<string> sysCode)
        {
            OperationResult operation = new OperationResult();
            try
            {
                // An empty code list deletes nothing rather than clearing the grid; a null list
                // throws into the catch.
                if(dataGridView != null && sysCode.Count > 0)
                {
                    // Collects row key codes that are not blank and match no code in the list.
                    List<string> noeExits = new List<string>();
                    // Keys are gathered first and removed afterwards, so no row is removed while
                    // this loop walks the rows.
                    foreach(DataGridViewRow row in dataGridView.Rows)
                    {
                        string item = row.Cells[keyColumn].Value.ToString();
                        // Blank keys are never collected, so rows with blank keys always stay.
                        if(!string.IsNullOrWhiteSpace(item))
                        {
                            bool exists = false;
                            foreach(string code in sysCode)
                            {
                                if(code == item)
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            // For example, grid keys 1, 2, 3 with codes [2] collect 1 and 3 for
                            // deletion.
                            if(!exists)
                            {
                                //不存在
                                noeExits.Add(item);
                            }
                        }
                    }

                    // The delete result replaces this one only when something is deleted.
                    if(noeExits.Count > 0)
                    {
                        //从不存在的DataGridViewRow中删除
                        operation = DeleteDataGridViewRows(dataGridView, noeExits);
                    }

                }
            }
            catch (Exception ex)
            {
                operation.IsSuccess = false;
                operation.FailMessage = ex.Message;
                SharedPublicHelper.SaveErrorLog(ex.ToString(), logType);
            }
            return operation;
        }

        /// <summary>
        /// 重置DataGridViewRows
        /// </summary>
        /// <param name="dataGridView">DataGridView</param>
        /// <param name="model">参数模型</param>
        /// <param name="dic_Index_CommandContext">Index集合 L980,L728,L728,56,出站IP,目的IP,,10.75,10.75,57,出站IP,,,10.53,10.53,ALLDELETE, key:查询到的Index identifier</param>
        public OperationResult DataGridViewRowsReset(DataGridView dataGridView, DataGridViewParameterModel model, Dictionary<string, string> dic_Index_CommandContext)
        {
            OperationResult operation = new OperationResult();
            try
            {
                // A null dictionary throws into the catch; an empty one changes nothing.
                if(dataGridView != null && dic_Index_CommandContext.Count > 0)
                {
                    //遍历参数组
                    foreach (var item in dic_Index_CommandContext)
                    {
                        // The entry key is the row key and the value is the command text; blank
                        // values are skipped without touching the grid.
                        string indexCont = item.Value;
                        if(!string.IsNullOrWhiteSpace(indexCont))
                        {
                            //截取内容，指令集
                            List<string> indexConts = StringHelper.GetStringListAssistV8(indexCont).Skip(1).ToList();
                            //去除末尾项，指令集，截取无效Index项
                            //e.g: L980,L728,L728,56,出站IP,目的IP,,10.75,10.75,57,出站IP,,,10.53,10.53,ALLDELETE,
                            //e.g: 末尾必有项特征值,因为指令取值方式为切割容器会导致则切割结果首项必为空结果
                            indexConts = indexConts.Take(indexConts.Count - 1).ToList();
                            //创建DataGridViewParameterModel
                            DataGridViewParameterModel paraModel = new DataGridViewParameterModel();
                            //创建DataGridViewRowDataModel
                            DataGridViewRowDataModel dataGridViewRowData = new DataGridViewRowDataModel();
                            // This key is used only to match existing rows; a new row takes its
                            // key cell from the first kept value, so that value must equal the key
                            // for later calls to find the row.
                            dataGridViewRowData.SysCode = item.Key;
                            //创建DataGridViewColunmDataModel
                            List<DataGridViewColunmDataModel> colunms = new List<DataGridViewColunmDataModel>();
                            // GetColunms fills this with the 1-based positions of hidden labels;
                            // it is rebuilt for every entry from the same model, so every entry
                            // skips the same positions.
                            List<int> reserved = new List<int>();//保留列
                            //获取保留列
                            GetColunms(model, true , reserved);
                            //遍历columns
                            int col = 0;
                            // The split list has lost its first item to Skip(1) and its last to
                            // Take(Count - 1); when the split yields one item or none, Take gets
                            // zero or -1 and returns an empty list, which EditDataGridViewRows
                            // then ignores.
                            foreach (string rowData in indexConts)
                            {
                                // col counts skipped and kept values alike so it lines up with
                                // label positions; e.g. reserved [2] with values x, y, z keeps x
                                // and z.
                                col++;
                                //跳过保留列
                                if (reserved != null && reserved.Count > 0)
                                {
                                    if (reserved.Exists(e => e == col))
                                    {
                                        continue;
                                    }
                                }

                                // Name and Value both get the raw text; only Value is written to
                                // the grid.
                                DataGridViewColunmDataModel colunm = new DataGridViewColunmDataModel();
                                colunm.Name = rowData;
                                colunm.Value = rowData;
                                colunms.Add(colunm);
                            }

                            // The result is replaced for each entry, so the caller gets that of
                            // the last entry sent; earlier failures, which EditDataGridViewRows
                            // catches itself, show only in the log.
                            dataGridViewRowData.Colunms = colunms;
                            //entity参数赋值
                            paraModel.Rows =dataGridViewRowData;
                            //修改DataGridView数据
                            operation = EditDataGridViewRows(dataGridView, paraModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                operation.IsSuccess = false;
                operation.FailMessage = ex.Message;
                SharedPublicHelper.SaveErrorLog(ex.ToString(), logType);
            }
            return operation;
        }
    }
}
