/*
 * Lays out a landscape return document for printing or preview. Each page has a title, return and
 * DMS return numbers, type, authorization number and wrapped notes at the top, then a ruled
 * heading row, one fixed-width line per parts row, and a footer rule with the page number.
 * PrintOrPreview records the preview choice and returns a new landscape PrintDocument.
 * PrtDoc_PrintPage works out the page edges and calls DrawPage, which draws the header, the footer
 * and as many rows as fit. LinesPrinted and PageNbr carry progress from one page call to the next,
 * and both are reset once the last row has been drawn.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Text;
using NorleRio.Common;

namespace NorleRio
{
    /// <summary>
    /// The header values and the parts table are set by the caller, and paging state is kept in
    /// instance fields. Every page of one run must therefore be drawn by the same instance.
    /// </summary>
    class printReturn
    {
        #region Constants
        /// <summary>
        /// Y position of the first parts row on every page. Rows fill the space from here down to
        /// _FooterYPos.
        /// </summary>
        private const int _LinesYPos = 200;
        private const string PRINT_FONT = "Courier New";
        #endregion

        #region publicData

        #region privateFields
        private string _ReturnNum = string.Empty;
        internal string ReturnNum
        {
            get { return _ReturnNum; }
            set { _ReturnNum = value; }
        }
        private string _DMSReturnNum = string.Empty;
        internal string DMSReturnNum
        {
            get { return _DMSReturnNum; }
            set { _DMSReturnNum = value; }
        }
        private string _ReturnType = string.Empty;
        internal string ReturnType
        {
            get { return _ReturnType; }
            set { _ReturnType = value; }
        }
        private string _AuthorizationNum = string.Empty;
        internal string AuthorizationNum
        {
            get { return _AuthorizationNum; }
            set { _AuthorizationNum = value; }
        }
        private string _HeaderNotes = string.Empty;
        internal string HeaderNotes
        {
            get { return _HeaderNotes; }
            set { _HeaderNotes = value; }
        }
        /// <summary>
        /// Cells are read by column position, not by name. Columns 0, 1, 3, 4, 5, 6, 8, 9, 12, 13
        /// and 14 are printed, so the table needs at least 15 columns.
        /// </summary>
        private DataTable _PartsList = new DataTable();
        internal DataTable PartsList
        {
            get { return _PartsList; }
            set { _PartsList = value; }
        }
        #endregion
        #endregion

        #region privateData
        /// <summary>
        /// Index of the next parts row to draw. DrawPage takes it by reference and advances it, so
        /// the next page resumes where the last one stopped.
        /// </summary>
        private int LinesPrinted;
        /// <summary>
        /// Selects the preview layout in DrawPage. It is cleared after the last page, so a later
        /// run uses the printer layout unless PrintOrPreview sets it again.
        /// </summary>
        private bool Preview;
        
        private System.Drawing.Printing.PrintDocument PrintDoc;

        
        /// <summary>
        /// Footer page number. It is raised after each page that has more to follow and set back to
        /// 1 after the last page.
        /// </summary>
        private int PageNbr = 1;
        private int _FooterYPos = 840;      //Specifies the starting point for the footer.
        /// <summary>
        /// Right end of every horizontal rule. Like _FooterYPos, DrawPage replaces this starting
        /// value on each page before the header and footer read it.
        /// </summary>
        private int LineLength = 790;
        private Image _Logo = global::NorleRio.Properties.Resources.Autosoft_Sig_H_RGB_OB;
        #endregion 

        #region Members
        /// <summary>
        /// Point sizes for Courier New. Because that font is monospaced, padding each value to a
        /// fixed character count keeps the columns aligned.
        /// </summary>
        private float Title_Font_Size = 18;
        private float Detail_Font_Size = 8;
        private float Header_Font_Size = 10;
        #endregion

        #region InterfaceImplementation

        /// <summary>
        /// Returns null when there are no part rows, so the caller must check for null before it
        /// prints. The preview flag is set from the option before this check.
        /// </summary>
        internal PrintDocument PrintOrPreview(modComm.PrintPreview PVOption)
        {

            try
            {
                if (PVOption == modComm.PrintPreview.Preview)
                {
                    Preview = true;
                }
                else
                {
                    Preview = false;
                }

                if (_PartsList.Rows.Count - 1 < 0) return null;
                // A new document is made on each call, but LinesPrinted and PageNbr are not reset
                // here. DrawPage resets them only after a page that leaves no rows.
                PrintDoc = new System.Drawing.Printing.PrintDocument();
                PrintDoc.DefaultPageSettings.Landscape = true;
                return PrintDoc;
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Print Order");
                return PrintDoc;
            }


        }

        /// <summary>
        /// Per-page handler. Left and top margins are fixed at 25, and the far edges come from the
        /// paper size less 25. Any exception goes to modComm.HandleException and is not rethrown.
        /// </summary>
        internal void PrtDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            int xPos = 0;
            int yPos = 0;
            try
            {
                Pen LinePen = new Pen(Color.Black, 2);

                int LeftMargin = 0;
                int RightMargin = 0;
                int TopMargin = 0;
                int BottomMargin = 0;

                LeftMargin = 25;
                TopMargin = 25;

                // Example: with landscape set and a paper size 850 wide by 1100 high, RightMargin
                // is 825 and BottomMargin is 1075. After the swapped call below, DrawPage works
                // with a right edge of 1075 and a bottom edge of 825.
                if (e.PageSettings.Landscape)
                {
                    RightMargin = e.PageSettings.PaperSize.Width - 25;
                    BottomMargin = e.PageSettings.PaperSize.Height - 25;
                }
                else
                {
                    RightMargin = e.PageSettings.PaperSize.Height - 25;
                    BottomMargin = e.PageSettings.PaperSize.Width - 25;
                }

                modComm.MatchPrinterUnits(sender, e);

                // The arguments are passed in the order left, bottom, top, right, while
                // DrawPage declares left, right, top, bottom. Inside DrawPage,
                // "RightMargin" therefore holds the bottom edge and "BottomMargin" holds the right
                // edge.
                DrawPage(e, LeftMargin, BottomMargin, TopMargin, RightMargin, ref yPos, ref xPos, ref LinesPrinted);

            }

            catch (Exception ex)
            {
                modComm.HandleException(ex, "Print Order");
            }

        }

        #region Methods
        /// <summary>
        /// Draws one page: frame and logo, then header and footer, then rows starting at index x
        /// until linesPerPage rows are drawn. Here x is the LinesPrinted field passed by reference,
        /// so writing either one changes the same value. The method sets e.HasMorePages and keeps
        /// the row index and page counter for the next call, or resets them after the last page.
        /// </summary>
        private void DrawPage(System.Drawing.Printing.PrintPageEventArgs e, int LeftMargin, int RightMargin,
                                            int TopMargin, int BottomMargin, ref int yPos, ref int xPos, ref int x)
        {
            // The resized image replaces _Logo, so each page resizes the result of the previous
            // page.
            _Logo = modComm.ResizeImage(100, _Logo);

            StringBuilder sb = null;
            int row = 0;
            string detailRpt = string.Empty;
            int count = 0;
            Font fnt;
            int iVerbageHeight = 0;
            int linesPerPage = 0;
            int detailCount = 0;
            var rect = new Rectangle();

            fnt = new Font(PRINT_FONT, Detail_Font_Size);
            // Rounding the font height to a whole pixel keeps the rows on integer steps. The row
            // count per page below depends on this value.
            if (!Int32.TryParse(Math.Round(fnt.GetHeight(e.Graphics)).ToString(), out iVerbageHeight)) iVerbageHeight = 0;

            xPos = LeftMargin;
            yPos = TopMargin;

            // Preview sizes the frame from the edges. With the 1075 and 825 edges traced above,
            // the frame is 1060 by 810 at (20, 20), rules end at 1080 and the logo sits at x 970.
            // The printer branch uses fixed values: a frame 1035 wide and 775 high, rules ending
            // at 1054, and the footer at 775.
            if (Preview)
            {
                rect = new Rectangle(xPos - 5, yPos - 5, RightMargin - LeftMargin + 10, BottomMargin - TopMargin + 10);
                LineLength = RightMargin + 5;
                _FooterYPos = 805;
                e.Graphics.DrawImage(_Logo, LineLength - 110, TopMargin + 2);
            }
            else
            {
                rect = new Rectangle(xPos - 5, yPos - 5, RightMargin - LeftMargin - 15, 775);
                LineLength = 1054;
                _FooterYPos = 775;
                e.Graphics.DrawImage(_Logo, LineLength - 110, TopMargin + 2);
            }

            Pen recPen = new Pen(Color.Black, 2);

            e.Graphics.DrawRectangle(recPen, rect);

            // Number of rows that fit between the first row and the footer rule. If the rounded
            // height is 13, preview fits (805 - 200) / 13 = 46 rows and printing fits (775 - 200)
            // / 13 = 44, because integer division drops the remainder.
            linesPerPage = (_FooterYPos - _LinesYPos) / iVerbageHeight;

            // Index of the last row, used as an inclusive loop bound.
            count = this._PartsList.Rows.Count - 1;
            detailCount = 0;
            // Header and footer are drawn before the rows. The footer therefore shows the current
            // PageNbr, which is raised only at the end of this method.
            PrintPageHeader(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref xPos, ref yPos);
            PrintPageFooter(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos);

            xPos = LeftMargin;
            yPos = _LinesYPos;

            e.HasMorePages = false;


            // Once linesPerPage rows are drawn, the remaining iterations draw nothing and only
            // mark that more pages follow. Example: with 100 rows and 46 per page, the pages draw
            // rows 0 to 45, 46 to 91 and 92 to 99, and x becomes 46, 92 and then 100 before the
            // reset.
            for (row = x; row <= count; row++)
            {
                if (detailCount < linesPerPage)
                {
                    // Each cell is padded to the width of its heading in PrintPageHeader: 21, 5,
                    // 21, 12, 8, 12, 15, 15, 12 and 13 characters. Longer values are not cut, so
                    // they push the later columns right. Qty is right-aligned in 4 characters plus
                    // a space, and Line # in 6 plus 2.
                    sb = new StringBuilder(this._PartsList.Rows[row][0].ToString().Trim().PadRight(21));
                    sb.Append(this._PartsList.Rows[row][1].ToString().Trim().PadLeft(4).PadRight(5));
                    sb.Append(this._PartsList.Rows[row][5].ToString().Trim().PadRight(21));
                    sb.Append(this._PartsList.Rows[row][4].ToString().Trim().PadRight(12));
                    sb.Append(this._PartsList.Rows[row][6].ToString().Trim().PadLeft(6).PadRight(8));
                    sb.Append(this._PartsList.Rows[row][8].ToString().Trim().PadRight(12));
                    // The cells from here on are not trimmed, so any spaces they already contain
                    // count toward the padded width.
                    sb.Append(this._PartsList.Rows[row][9].ToString().PadRight(15));
                    sb.Append(this._PartsList.Rows[row][3].ToString().PadRight(15));
                    sb.Append(this._PartsList.Rows[row][12].ToString().PadRight(12));
                    sb.Append(this._PartsList.Rows[row][13].ToString().PadRight(13));
                    sb.Append(this._PartsList.Rows[row][14].ToString());

                    e.Graphics.DrawString(sb.ToString(),
                    fnt, Brushes.Black, xPos, yPos, new StringFormat());

                    yPos = yPos + iVerbageHeight;

                    detailCount += 1;
                    x = row + 1;
                }
                else
                {
                    e.HasMorePages = true;
                }

            }

            // After the last page, the row index, page counter and preview flag return to their
            // starting values for a new run.
            if (e.HasMorePages)
            {
                //Move to a new page.
                PageNbr += 1;
            }
            else
            {
                Preview = false;
                LinesPrinted = 0;
                PageNbr = 1;
            }
        }
        /// <summary>
        /// Each label row is drawn in bold. Its values are then drawn as a second, regular string
        /// at the same position, with leading spaces that place them after the labels.
        /// </summary>
        private void PrintPageHeader(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
        {
            Font verbage;
            int verbageHeight = 0;

            StringBuilder sbVerbage = null;
            StringBuilder sbVariable = null;


            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
            if (!Int32.TryParse(Math.Round(verbage.GetHeight(e.Graphics)).ToString(), out verbageHeight)) verbageHeight = 0;


            xPos = LeftMargin;
            yPos = TopMargin;
            //Title
            verbage = new Font(PRINT_FONT, Title_Font_Size, FontStyle.Bold);
            sbVerbage = new StringBuilder("NorleRio Return");

            e.Graphics.DrawString(sbVerbage.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + 25;

            //Return Num
            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
            // Labels fill character positions 0 to 69 (15 + 30 + 25). Values start at position 16,
            // and the first value is padded to 55, so the second value starts at 71. Each value
            // therefore sits one space after its right-aligned label.
            sbVerbage = new StringBuilder("Return Number:".PadLeft(15));
            sbVerbage.Append(String.Empty.PadRight(30));
            sbVerbage.Append("DMS Return Number:".PadLeft(25));

            e.Graphics.DrawString(sbVerbage.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());

            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
            //variables
            sbVariable = new StringBuilder(String.Empty.PadRight(16));
            sbVariable.Append(_ReturnNum.PadRight(55));
            sbVariable.Append(_DMSReturnNum);
            e.Graphics.DrawString(sbVariable.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());

            // Label rows step down by the rounded height of the bold header font. The title step
            // above is a fixed 25 instead.
            yPos = yPos + verbageHeight;

            // Return Type
            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
            sbVerbage = new StringBuilder("Return Type:".PadLeft(15));
            sbVerbage.Append(String.Empty.PadRight(30));
            sbVerbage.Append("Authorization Number:".PadLeft(25));

            e.Graphics.DrawString(sbVerbage.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());

            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
            //variables
            sbVariable = new StringBuilder(String.Empty.PadRight(16));
            sbVariable.Append(_ReturnType.PadRight(55));
            sbVariable.Append(_AuthorizationNum);
            e.Graphics.DrawString(sbVariable.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());

            yPos = yPos + verbageHeight;

            // Notes
            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
            sbVerbage = new StringBuilder("Notes:".PadLeft(15));
            e.Graphics.DrawString(sbVerbage.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());
            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);

            // Notes are cut every 103 characters, and each piece goes on its own line after the
            // 16-space indent. The rest is trimmed before the next cut, and words can be split.
            // Example: 250 characters with no spaces at the cut points give lines of 103, 103 and
            // 44.
            var notes = HeaderNotes;
            while (notes.Length > 0)
            {
                if (notes.Length > 103)
                {
                    sbVariable = new StringBuilder(String.Empty.PadRight(16));
                    sbVariable.Append(notes.Substring(0, 103));
                    notes = notes.Substring(103).Trim();
                    e.Graphics.DrawString(sbVariable.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());
                    yPos = yPos + verbageHeight;
                }
                else
                {
                    sbVariable = new StringBuilder(String.Empty.PadRight(16));
                    sbVariable.Append(notes);
                    notes = "";
                    e.Graphics.DrawString(sbVariable.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());
                    yPos = yPos + verbageHeight;
                }
            }

            //put line 
            yPos = 178;

            float x1 = LeftMargin - 5;
            float y1 = yPos;
            float x2 = LineLength;
            float y2 = yPos;


            Pen LinePen = new Pen(Color.Black, 2);
            e.Graphics.DrawLine(LinePen, x1, y1, x2, y2);

            //new line
            yPos = yPos + 4;


            // Headings use the same size as the row text, so the padded widths line up with the
            // row cells. The step after them still uses the header font height measured earlier.
            verbage = new Font(PRINT_FONT, Detail_Font_Size, FontStyle.Bold);
            sbVerbage = new StringBuilder("Part Number".PadRight(21));
            sbVerbage.Append("Qty".PadRight(5));
            sbVerbage.Append("Reason Code".PadRight(21));
            sbVerbage.Append("Order #".PadRight(12));
            sbVerbage.Append("Line #".PadRight(8));
            sbVerbage.Append("Order Type".PadRight(12));
            sbVerbage.Append("Shipped Date".PadRight(15));
            sbVerbage.Append("Shipped From".PadRight(15));
            sbVerbage.Append("Part Type".PadRight(12));
            sbVerbage.Append("Part Class".PadRight(13));
            sbVerbage.Append("Bin");

            e.Graphics.DrawString(sbVerbage.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());

            yPos = yPos + verbageHeight;

            // Line
            x1 = LeftMargin - 5;
            y1 = yPos;
            x2 = LineLength;
            y2 = yPos;

            e.Graphics.DrawLine(LinePen, x1, y1, x2, y2);

            //new line
            yPos = yPos + 4;


        }
        /// <summary>
        /// Draws the footer rule and the page number at _FooterYPos. DrawPage sets this value
        /// before the footer is drawn.
        /// </summary>
        private void PrintPageFooter(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
        {
            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;

            Pen LinePen = new Pen(Color.Black, 2);

            Font verbage;
            string PgNum = null;
            Int32 verbageHeight = 0;
            StringBuilder sbVariable = null;

            verbage = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
            xPos = LeftMargin;

            PgNum = PageNbr.ToString();

            if (!Int32.TryParse(Math.Round(verbage.GetHeight(e.Graphics)).ToString(), out verbageHeight)) verbageHeight = 0;

            // The page number is drawn with its top on the footer rule, so it sits just below the
            // line.
            yPos = _FooterYPos;

            //draw a line
            x1 = LeftMargin - 5;
            y1 = yPos;
            x2 = LineLength;
            y2 = yPos;

            e.Graphics.DrawLine(LinePen, x1, y1, x2, y2);

            //Page Number
            sbVariable = new StringBuilder("Page No. ");
            sbVariable.Append(PgNum);

            e.Graphics.DrawString(sbVariable.ToString(), verbage, Brushes.Black, xPos, yPos, new StringFormat());
        }
        #endregion
        #endregion



    }
}
