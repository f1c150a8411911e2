// Stand-in for Aspose.Cells: Workbook, Worksheets, Worksheet, Cells, Cell and Style with the members
// 005_ServerPlatform calls (0-based rows and columns), handed on to ClosedXML's XLWorkbook.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Aspose.Cells
{
    /// <summary>
    /// Only four alignments exist in this stub; Aspose.Cells' TextAlignmentType has more, such as
    /// Justify, Fill and Distributed.
    /// </summary>
    public enum TextAlignmentType
    {
        General,
        Left,
        Center,
        Right
    }

    public class Workbook
    {
        internal XLWorkbook Book;

        /// <summary>A new workbook holds one empty sheet named Sheet1.</summary>
        public Workbook()
        {
            Book = new XLWorkbook();
            Book.AddWorksheet("Sheet1");
        }

        public Workbook(string file)
        {
            Book = new XLWorkbook(file);
        }

        public WorksheetCollection Worksheets { get { return new WorksheetCollection(this); } }

        /// <summary>Replaces the contents with the workbook stored in file.</summary>
        public void Open(string file)
        {
            Book = new XLWorkbook(file);
        }

        public void Save(string file)
        {
            Book.SaveAs(file);
        }
    }

    public class WorksheetCollection : IEnumerable
    {
        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }

        public int Count { get { return workbook.Book.Worksheets.Count; } }

        public Worksheet this[int index] { get { return new Worksheet(workbook.Book.Worksheet(index + 1)); } }

        public Worksheet Add(string sheetName)
        {
            return new Worksheet(workbook.Book.AddWorksheet(sheetName));
        }

        public void RemoveAt(int index)
        {
            workbook.Book.Worksheet(index + 1).Delete();
        }

        public IEnumerator GetEnumerator()
        {
            return workbook.Book.Worksheets.Select(s => new Worksheet(s)).ToList().GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; }

        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }

        public Cells Cells { get { return new Cells(Sheet); } }
    }

    public class Cells
    {
        private readonly IXLWorksheet sheet;

        internal Cells(IXLWorksheet sheet) { this.sheet = sheet; }

        public Cell this[int row, int column] { get { return new Cell(sheet.Cell(row + 1, column + 1)); } }

        /// <summary>0-based index of the last row holding data, -1 when the sheet is empty.</summary>
        public int MaxDataRow
        {
            get
            {
                IXLRow last = sheet.LastRowUsed();
                return last == null ? -1 : last.RowNumber() - 1;
            }
        }

        public void SetColumnWidth(int column, double width)
        {
            sheet.Column(column + 1).Width = width;
        }
    }

    public class Cell
    {
        private readonly IXLCell cell;

        internal Cell(IXLCell cell) { this.cell = cell; }

        public void PutValue(object value)
        {
            cell.Value = value == null ? string.Empty : value;
        }

        public Style GetStyle()
        {
            // Here a Style carries only the horizontal alignment, and SetStyle writes only that;
            // in Aspose.Cells a Style also holds the font, borders and number format, and SetStyle
            // applies all of them.
            return new Style { HorizontalAlignment = FromXL(cell.Style.Alignment.Horizontal) };
        }

        public void SetStyle(Style style)
        {
            cell.Style.Alignment.Horizontal = ToXL(style.HorizontalAlignment);
        }

        private static TextAlignmentType FromXL(XLAlignmentHorizontalValues value)
        {
            switch (value)
            {
                case XLAlignmentHorizontalValues.Left: return TextAlignmentType.Left;
                case XLAlignmentHorizontalValues.Center: return TextAlignmentType.Center;
                case XLAlignmentHorizontalValues.Right: return TextAlignmentType.Right;
                default: return TextAlignmentType.General;
            }
        }

        private static XLAlignmentHorizontalValues ToXL(TextAlignmentType value)
        {
            switch (value)
            {
                case TextAlignmentType.Left: return XLAlignmentHorizontalValues.Left;
                case TextAlignmentType.Center: return XLAlignmentHorizontalValues.Center;
                case TextAlignmentType.Right: return XLAlignmentHorizontalValues.Right;
                default: return XLAlignmentHorizontalValues.General;
            }
        }
    }

    public class Style
    {
        public TextAlignmentType HorizontalAlignment { get; set; }
    }
}

namespace Aspose.Cells.Charts
{
    /// <summary>The callers only name this namespace in a using line.</summary>
    internal static class NamespaceMarker { }
}

namespace Aspose.Cells.Drawing
{
    /// <summary>The callers only name this namespace in a using line.</summary>
    internal static class NamespaceMarker { }
}
