/*
 * Resizes and anchors the visible child panels of a FlowLayoutPanel so they flow as a grid: each
 * item is the panel width divided by a column count, and listed panels take a full row. Only
 * visible Panel children whose name starts with the given prefix are changed. A counter tracks
 * whether the current item sits at the first or second position of a row, and that position
 * decides how named inner controls are anchored. Any error is logged and reported through the
 * returned OperationResult.
 */
using CommandUC.Models;
using SharedClass;
using SharedClass.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Comm
{
    public class FormControlSort
    {
        /// <summary>
        /// Dinamik panel ve sihingel hücreleri tablo 2 sütunlu şekline getirir
        /// </summary>
        /// <param name="model">Arguman modeli</param>
        public static OperationResult AutomaticAdapterForm(FormControlSortParametersModel model)
        {
            OperationResult rslt = new OperationResult();
            try
            {
                // A missing model or panel returns the fresh result without touching any control.
                if (model == null || model.FlowLayoutPanel == null)
                {
                    return rslt;
                }

                int SingleAriaWidth = model.FlowLayoutPanel.Width;
                int columns = model.Columns;
                if (columns <= 0) { columns = 1; }
                var SingleRows = model.SingleRows;
                if (SingleRows == null) { SingleRows = new System.Collections.Generic.List<string>(); }
                var LeftRightAlign = model.LeftRightAlign;
                if (LeftRightAlign == null) { LeftRightAlign = new System.Collections.Generic.List<string>(); }
                var ControlItemName = model.ControlItemName;

                bool isLeftRightAlign = false;
                if(LeftRightAlign.Count() > 0) { isLeftRightAlign = true; }

                int dagitimSayac = 1;
                // Controls are visited in collection order, which is the order the FlowLayoutPanel
                // lays them out, so the counter follows the visual row positions.
                foreach (var item in model.FlowLayoutPanel.Controls)
                {
                    if (item != null && item is Panel)
                    {
                        Panel pnlItem = item as Panel;
                        //Sadece görünen panellerin işlemi yapılır
                        if (pnlItem.Visible)
                        {
                            string ctrlName = pnlItem.Name;
                            //Parametre dilinden bağımsız ana panellerdeki hücrelerde pozisyonlarını odaklanarak düzenlemesi yapılır
                            if (ctrlName.StartsWith(ControlItemName))
                            {
                                if (isLeftRightAlign)
                                {
                                    foreach (Control ctr in pnlItem.Controls)
                                    {
                                        // Inner controls named in LeftRightAlign are anchored by
                                        // row position: at position 1 to the right edge, at
                                        // position 2 to the left edge.
                                        if (LeftRightAlign.Count(c => c == ctr.Name) > 0)
                                        {
                                            //Sol
                                            if (dagitimSayac == 1)
                                            {
                                                ctr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                                            }
                                            else if (dagitimSayac == 2)//Sağ
                                            {
                                                ctr.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                                            }
                                        }
                                    }
                                }

                                //Tek satır istenen panellerin boyu düzenlenir
                                if (SingleRows.Count(c => c == ctrlName) > 0)
                                {
                                    pnlItem.Width = SingleAriaWidth;
                                    dagitimSayac++;
                                }
                                else
                                {
                                    // Integer division drops the remainder; a width of 601 with 3
                                    // columns gives 200.
                                    pnlItem.Width = (SingleAriaWidth / columns);
                                }
                                dagitimSayac++;

                                // The counter only cycles between 1 and 2, whatever the column
                                // count.
                                if (dagitimSayac >= (2 + 1))
                                {
                                    dagitimSayac = 1;
                                }
                            }
                        }
                    }
                }

                // When the model supplied these lists, they are the caller's own objects, so the
                // caller's SingleRows and LeftRightAlign are emptied after the call.
                SingleRows.Clear();
                SingleRows = null;

                LeftRightAlign.Clear();
                LeftRightAlign = null;
            }
            catch (Exception ex)
            {
                // A null ControlItemName passed to StartsWith also lands here; panels resized
                // before the exception keep their new widths.
                rslt.IsSuccess = false;
                rslt.FailMessage = "Automatic adaptation encountered an error";
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }

            return rslt;
        }
    }
}
