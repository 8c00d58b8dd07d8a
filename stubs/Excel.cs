// Stand-in for MSO.Excel.Excel, the wrapper that drove Microsoft Excel (a host program not had here).
// It builds the same workbook with ClosedXML; where Excel showed the workbook (Visible = true),
// it saves it as an .xlsx file in reports/ beside the program.
using System;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;

namespace MSO.Excel
{
    public class Excel
    {
        public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }
        public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }
        public enum XlLineStyle { xlContinuous = 1, xlDash = -4115, xlDot = -4118, xlDouble = -4119, xlLineStyleNone = -4142 }
        public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
        public enum xlPaperSize { xlPaperA3 = 8, xlPaperA4 = 9, xlPaperA5 = 11 }

        private XLWorkbook book;
        private IXLWorksheet sheet;

        // The folder the shown workbooks are saved in, and the last one saved.
        public static string ReportsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports");
        public static string LastSaved;

        public void NewDocument()
        {
            book = new XLWorkbook();
            for (int i = 1; i <= 3; i++) book.AddWorksheet("Лист" + i);
            sheet = book.Worksheet(1);
        }

        // "A1", "A1:C3" and "A1 C3" (the wrapper's own form) all name a range.
        private IXLRange Range(string cells)
        {
            string[] ends = cells.Trim().Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            return ends.Length > 1 ? sheet.Range(ends[0], ends[1]) : sheet.Range(ends[0], ends[0]);
        }

        public void SetValue(string cell, object value)
        {
            sheet.Cell(cell).Value = XLCellValue.FromObject(value);
        }

        public void SetFont(string cells, Font font, bool bold, bool underline)
        {
            var f = Range(cells).Style.Font;
            f.FontName = font.Name;
            f.FontSize = font.Size;
            f.Italic = font.Italic;
            f.Bold = bold || font.Bold;
            f.Underline = underline || font.Underline ? XLFontUnderlineValues.Single : XLFontUnderlineValues.None;
        }

        public void SetMerge(string cells, bool merge)
        {
            if (merge) Range(cells).Merge(); else Range(cells).Unmerge();
        }

        public void SetColumnWidth(string cells, double width)
        {
            var r = Range(cells);
            sheet.Columns(r.FirstColumn().ColumnNumber(), r.LastColumn().ColumnNumber()).Width = width;
        }

        public void SetRowHeight(string cells, double height)
        {
            var r = Range(cells);
            sheet.Rows(r.FirstRow().RowNumber(), r.LastRow().RowNumber()).Height = height;
        }

        private static XLBorderStyleValues Style(int lineStyle, int weight)
        {
            if (lineStyle == (int)XlLineStyle.xlLineStyleNone) return XLBorderStyleValues.None;
            if (lineStyle == (int)XlLineStyle.xlDash) return XLBorderStyleValues.Dashed;
            if (lineStyle == (int)XlLineStyle.xlDot) return XLBorderStyleValues.Dotted;
            if (lineStyle == (int)XlLineStyle.xlDouble) return XLBorderStyleValues.Double;
            if (weight == (int)XlBorderWeight.xlMedium) return XLBorderStyleValues.Medium;
            if (weight == (int)XlBorderWeight.xlThick) return XLBorderStyleValues.Thick;
            if (weight == (int)XlBorderWeight.xlHairline) return XLBorderStyleValues.Hair;
            return XLBorderStyleValues.Thin;
        }

        // Every border of every cell in the range.
        public void SetBorderStyle(string cells, int lineStyle, int weight)
        {
            var b = Range(cells).Style.Border;
            b.OutsideBorder = b.InsideBorder = Style(lineStyle, weight);
        }

        public void SetBorderStyle(string cells, int lineStyle, XlBorderWeight weight)
        {
            SetBorderStyle(cells, lineStyle, (int)weight);
        }

        // One edge of the range.
        public void SetCellBorder(string cells, XlBordersIndex edge, XlLineStyle lineStyle, XlBorderWeight weight)
        {
            var r = Range(cells);
            var style = Style((int)lineStyle, (int)weight);
            if (edge == XlBordersIndex.xlEdgeLeft) r.FirstColumn().Style.Border.LeftBorder = style;
            if (edge == XlBordersIndex.xlEdgeRight) r.LastColumn().Style.Border.RightBorder = style;
            if (edge == XlBordersIndex.xlEdgeTop) r.FirstRow().Style.Border.TopBorder = style;
            if (edge == XlBordersIndex.xlEdgeBottom) r.LastRow().Style.Border.BottomBorder = style;
        }

        // Fill colour by Excel's colour index.
        public void SetColor(string cells, int colorIndex)
        {
            Range(cells).Style.Fill.BackgroundColor = XLColor.FromIndex(colorIndex);
        }

        // Excel's alignment numbers: 2 left, 3 centre, 4 right, others general.
        public void SetHorisontalAlignment(string cells, int alignment)
        {
            Range(cells).Style.Alignment.Horizontal = alignment == 2 ? XLAlignmentHorizontalValues.Left
                : alignment == 3 ? XLAlignmentHorizontalValues.Center
                : alignment == 4 ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.General;
        }

        public void SetPaperSize(xlPaperSize size)
        {
            sheet.PageSetup.PaperSize = size == xlPaperSize.xlPaperA3 ? XLPaperSize.A3Paper
                : size == xlPaperSize.xlPaperA5 ? XLPaperSize.A5Paper : XLPaperSize.A4Paper;
        }

        public void SetOrientation(XlPageOrientation orientation)
        {
            sheet.PageSetup.PageOrientation = orientation == XlPageOrientation.xlLandscape
                ? XLPageOrientation.Landscape : XLPageOrientation.Portrait;
        }

        // A new sheet at the end, made the active one.
        public void AddNewPage(string name)
        {
            sheet = book.AddWorksheet(name);
        }

        public void ReNamePage(int page, string name)
        {
            book.Worksheet(page).Name = name;
        }

        public void OpenWorksheet(int page)
        {
            sheet = book.Worksheet(page);
        }

        // A picture from a file, its top-left corner at the cell, shifted by the offsets in pixels.
        public void AddPicture(string cell, string file, int left, int top)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                sheet.AddPicture(stream).MoveTo(sheet.Cell(cell), left, top);
        }

        public bool Visible
        {
            set
            {
                if (!value) return;
                Directory.CreateDirectory(ReportsFolder);
                LastSaved = Path.Combine(ReportsFolder, "report_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
                book.SaveAs(LastSaved);
            }
        }
    }
}
