/*
 * Prints an order status report from values a caller sets first: header strings and the
 * HeaderStatus, HeaderState and Lines tables. PrintOrPreview returns a landscape PrintDocument.
 * PrtDoc_PrintPage, which has the PrintPage handler signature but is not attached here, draws each
 * page through DrawPage: border and logo, the header block on page 1 only, as many lines as fit,
 * then a footer with the page number. Line statuses and states are read from the database once, as
 * the first page begins. PageNbr, _LinesPrinted and Preview carry across pages and are reset after
 * the last one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using NorleRio.Common;
using NorleRio.Configuration;

namespace NorleRio
{
    class printStatus
    {
        /// <summary>
        /// Header values are printed exactly as set. Padding never shortens them, so a value wider
        /// than its column pushes the rest of its row to the right.
        /// </summary>
        private string _DocumentDateTime = string.Empty;
        private string _DocumentID = string.Empty;
        private string _OrderNumber = string.Empty;
        private string _AllowBackorder = string.Empty;
        private string _Subtotal = string.Empty;
        private string _ReferNum = string.Empty;
        private string _AllowCrossShip = string.Empty;
        private string _EstimatedFreight = string.Empty;
        private string _OrderType = string.Empty;
        private string _AltShipTo = string.Empty;
        private string _HandlingAmt = string.Empty;
        private string _ShipPriority = string.Empty;
        private string _ChangeInd = string.Empty;
        private string _AltShipPriority = string.Empty;
        /// <summary>
        /// These tables are read by column position, not by name. Status rows use columns 4 to 6
        /// and state rows use columns 4 and 5, so a table with fewer columns throws while drawing.
        /// Line rows, and the line statuses and states read for them, carry the line id in column
        /// 4, so their columns are one higher.
        /// </summary>
        private DataTable _HeaderStatus = new DataTable();
        private DataTable _HeaderState = new DataTable();
        private DataTable _Lines = new DataTable();
        private DataTable _LineStatus = new DataTable();
        private DataTable _LineState = new DataTable();

        /// <summary>
        /// The page being drawn. DrawPage increments it when PrintLines asks for another page and
        /// sets it back to 1 after the last page; only page 1 gets the header block.
        /// </summary>
        private int PageNbr = 1;
        /// <summary>
        /// DrawPage overwrites the footer position and rule length on every page. These
        /// starting values only matter if something reads them before the first page is drawn.
        /// </summary>
        private int _FooterYPos = 840;
        private int LineLength = 790;

        /// <summary>
        /// Before each page, DrawPage replaces this with the result of modComm.ResizeImage(100,
        /// _Logo). The image is drawn 110 units left of the end of the rule.
        /// </summary>
        private Image _Logo = Properties.Resources.Veltario_Sig_H_RGB_OB;

        /// <summary>
        /// Every column is built by padding strings with spaces, so the columns line up only in a
        /// fixed-width font such as this one.
        /// </summary>
        private const string PRINT_FONT = "Courier New";

        /// <summary>
        /// PrintLines measures rows with the detail size, while the line rows are drawn with the
        /// header size. The page-fit check matches what is actually drawn only while the two sizes
        /// are equal.
        /// </summary>
        private float Title_Font_Size = 18;     //Font Size for Title
        private float Detail_Font_Size = 8;     //Font Size for Detail items
        private float Header_Font_Size = 8;     //Font Size for detail headers

        /// <summary>
        /// Index of the next Lines row to print, passed down by reference as x. Print_Line_Details
        /// moves it past each printed line, and it keeps its value between PrintPage events.
        /// DrawPage sets it to 0 after the last page.
        /// </summary>
        private int _LinesPrinted;

        /// <summary>
        /// Set by PrintOrPreview and read by DrawPage, which uses it to choose between the preview
        /// border and footer position and the fixed printing layout.
        /// </summary>
        private bool Preview;

        /// <summary>
        /// Each successful PrintOrPreview call creates a new document. The catch block returns the
        /// field as it stands, which is null before any document has been made.
        /// </summary>
        private PrintDocument PrintDoc;

        /// <summary>
        /// Returns null when the order number or document date/time is blank, so callers must check
        /// for null before printing. A Preview option also sets the flag that DrawPage reads
        /// to choose the border and footer layout.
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

                // Trim makes an all-space order number or date count as blank. Preview has already
                // been set at this point, even when null is returned.
                if (_OrderNumber.Trim() == string.Empty || _DocumentDateTime.Trim() == string.Empty)
                {
                    return null;
                }

                PrintDoc = new PrintDocument();
                // PrtDoc_PrintPage checks Landscape and swaps the paper's width and height when it
                // works out the right and bottom margins.
                PrintDoc.DefaultPageSettings.Landscape = true;
                return PrintDoc;
            }
            catch (System.Exception ex)
            {
                modComm.HandleException(ex, "Print Order");
                return PrintDoc;
            }
        }

        /// <summary>
        /// PrintPage handler for one page. Exceptions are reported through HandleException and not
        /// rethrown. DrawPage sets HasMorePages while lines remain to be printed.
        /// </summary>
        internal void PrtDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // DrawPage sets both positions from the margins, so these starting values are never
            // used for drawing.
            int yPos = 0;
            int xPos = 0;

            try
            {
                Pen blackPen = new Pen(Color.Black, 2);

                int LeftMargin = 0;
                int RightMargin = 0;
                int TopMargin = 0;
                int BottomMargin = 0;

                // PaperSize is measured in hundredths of an inch. For a landscape page of 850 by
                // 1100: BottomMargin = 850 - 25 = 825 and RightMargin = 1100 - 25 = 1075.
                LeftMargin = 25;
                TopMargin = 25;

                if (e.PageSettings.Landscape)
                {
                    BottomMargin = e.PageSettings.PaperSize.Width - 25;
                    RightMargin = e.PageSettings.PaperSize.Height - 25;
                }
                else
                {
                    BottomMargin = e.PageSettings.PaperSize.Height - 25;
                    RightMargin = e.PageSettings.PaperSize.Width - 25;
                }

                modComm.MatchPrinterUnits(sender, e);

                // _LinesPrinted is passed by reference, so the row reached on this page is where
                // the next PrintPage event resumes.
                DrawPage(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos, ref _LinesPrinted);
            }
            catch (System.Exception ex)
            {
                modComm.HandleException(ex, "Print Order");
            }
        }

        private void DrawPage(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos, ref int x)
        {
            _Logo = modComm.ResizeImage(100, _Logo);

            string strPos = string.Empty;
            Font oFont;
            int intFontHeight = 0;
            Rectangle rect = new Rectangle();

            oFont = new Font(PRINT_FONT, Detail_Font_Size);
            int.TryParse((Math.Round(oFont.GetHeight(e.Graphics))).ToString(), out intFontHeight);

            xPos = LeftMargin;
            yPos = TopMargin;

            //This section is used to determine is we are printing a print preview and, therefore, need to account for the borders or if this is a print which will be done on pre-printed forms
            if (Preview)
            {
                // With margins of 25, 1075, 25 and 825, this gives the border (20, 20, 1060, 810),
                // a rule length of 1080 and the logo at x 970; the footer sits at 805.
                rect = new Rectangle(xPos - 5, yPos - 5, RightMargin - LeftMargin + 10, BottomMargin - TopMargin + 10);
                LineLength = RightMargin + 5;
                _FooterYPos = 805;

                //This is for the logo.
                e.Graphics.DrawImage(_Logo, LineLength - 110, TopMargin + 2);
            }
            else
            {
                //This is for printing.
                rect = new Rectangle(xPos - 5, yPos - 5, (RightMargin - LeftMargin) - 15, 775);
                // The printing layout fixes the rule length at 1054, and the footer and border
                // height at 775, whatever the paper. Only the border width follows the margins:
                // 1075 - 25 - 15 = 1035 in the example above.
                LineLength = 1054;
                _FooterYPos = 775;

                //This is for the logo.
                e.Graphics.DrawImage(_Logo, LineLength - 110, TopMargin + 2);
            }

            //This is a border around the whole form.
            Pen blackPen = new Pen(Color.Black, 2);
            e.Graphics.DrawRectangle(blackPen, rect);

            // PrintPageHeader starts again from the top margin and leaves yPos just below its
            // separator rule, where the lines begin.
            if (PageNbr == 1) {PrintPageHeader(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos);}

            // The lines follow the header on the first page and start at the top margin on the
            // pages after it.
            PrintLines(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos, ref x);

            // The footer is drawn at the fixed _FooterYPos, not after the last line, which is why
            // PrintLines keeps the lines above that position.
            PrintPageFooter(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos);

            // PrintLines sets HasMorePages only when it stops before the last row of Lines.
            if (e.HasMorePages)
            {
                PageNbr++;
            }
            else
            {
                // As in printOrder, a later Print or Preview starts again from the first line, page 1
                // and the printer layout.
                Preview = false;
                x = 0;
                PageNbr = 1;
            }
        }

        /// <summary>
        /// Prints the Lines rows from row x on, each with its statuses and states, as far as they fit
        /// above the footer rule. A line that does not fit starts the next page, where x resumes. The
        /// first line of a page is printed whatever its length, so that the pages come to an end.
        /// </summary>
        private void PrintLines(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos, ref int x)
        {
            Font font = null;
            int FontHeight = 0;
            StringBuilder Indent = new StringBuilder();
            // FirstLine keeps the starting row, because x changes as each line is printed.
            int FirstLine = x;
            int NbrLines = 0;
            string LineId = string.Empty;

            font = new Font(PRINT_FONT, Detail_Font_Size);

            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            // The statuses and states of all the lines are read as the first page starts.
            if (x == 0) { LookupLineStatus(); }

            xPos = LeftMargin;
            // Cleared before the loop so that the page on which every remaining line fits ends the
            // print job.
            e.HasMorePages = false;
            for (int i = FirstLine; i <= _Lines.Rows.Count - 1; i++)
            {
                // The id is trimmed here and in Line_Rows, so padding in the database columns does
                // not stop a line from matching its statuses and states.
                LineId = _Lines.Rows[i][4].ToString().Trim();
                // Five rows of details, the status and state headings with their rows, and a gap.
                NbrLines = 8 + Line_Rows(_LineStatus, LineId).Count + Line_Rows(_LineState, LineId).Count;
                // Worked numbers: a line with two statuses and one state needs 8 + 2 + 1 = 11
                // rows. With FontHeight 12 and yPos 640 it ends at 772 and fits above a footer at
                // 775. From yPos 650 it would reach 782, so it moves to the next page.
                if (i > FirstLine && yPos + (NbrLines * FontHeight) > _FooterYPos)
                {
                    e.HasMorePages = true;
                    break;
                }
                Print_Line_Details(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos, ref x, i, LineId, ref Indent);
            }
        }

        /// <summary>
        /// Draws the row of Lines in the header's columns (labels bold, values regular), then the
        /// line's statuses and states under their headings. Everything is indented four spaces for
        /// each level below a top line: "1,2" is a child of line "1". x moves past the line.
        /// </summary>
        private void Print_Line_Details(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos, ref int x, int row, string LineId, ref StringBuilder Indent)
        {
            Font font = null;
            int FontHeight = 0;
            StringBuilder LineHeader = null;
            DataRow Line = _Lines.Rows[row];

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            // The same indent is used for the line's status and state rows. An id with no comma
            // gets none, and "1,2,3" gets eight spaces.
            Indent = new StringBuilder(string.Empty.PadRight((LineId.Split(',').Length - 1) * 4));

            // Columns: [4] line id, [5] line number, [6] quantity, [7] customer name, [8] comments,
            // [9] item, [10] supplier item, [11] warehouse, [12] RO number, [13] description,
            // [16] net price, [17] retail price, [18] reason code.
            Print_Line_Row(e, ref yPos, xPos, Indent, "Line ID:", LineId, "Item ID:", Line[9].ToString(), "Order Qty:", Line[6].ToString());
            // The 0.00 format applies only to numeric values: 12.5 prints as 12.50, a DBNull
            // prints as empty text, and a string column is printed unchanged.
            Print_Line_Row(e, ref yPos, xPos, Indent, "Line Number:", Line[5].ToString(), "Supplier Item ID:", Line[10].ToString(), "Net Price:", string.Format("{0:0.00}", Line[16]));
            Print_Line_Row(e, ref yPos, xPos, Indent, "RO Number:", Line[12].ToString(), "Warehouse:", Line[11].ToString(), "Retail Price:", string.Format("{0:0.00}", Line[17]));
            // Description and customer name may take 50 characters, so these rows have no middle
            // column.
            Print_Line_Row(e, ref yPos, xPos, Indent, "Description:", Line[13].ToString(), string.Empty, string.Empty, "Reason Code:", Line[18].ToString());
            Print_Line_Row(e, ref yPos, xPos, Indent, "Customer Name:", Line[7].ToString(), string.Empty, string.Empty, "Comments:", Line[8].ToString());

            // The widths 15, 30 and 50 match those Print_Line_Status pads its values to, so each
            // heading sits over its values.
            LineHeader = new StringBuilder(Indent.ToString());
            LineHeader.Append("Status Type".PadRight(15));
            LineHeader.Append("Status Code".PadRight(30));
            LineHeader.Append("Status Text".PadRight(50));
            e.Graphics.DrawString(LineHeader.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;
            foreach (DataRow StatusLine in Line_Rows(_LineStatus, LineId))
            {
                Print_Line_Status(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos, StatusLine, Indent);
            }

            // The widths 30 and 15 match Print_Line_State; the header block's state table uses 25
            // and 10 instead.
            LineHeader = new StringBuilder(Indent.ToString());
            LineHeader.Append("State Date/Time".PadRight(30));
            LineHeader.Append("State Type".PadRight(15));
            e.Graphics.DrawString(LineHeader.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;
            foreach (DataRow StateLine in Line_Rows(_LineState, LineId))
            {
                Print_Line_State(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos, StateLine, Indent);
            }

            // A blank row separates one line from the next.
            yPos = yPos + FontHeight;
            // x now names the row after this one, which is where the next page resumes if
            // PrintLines stops before it.
            x = row + 1;
        }

        /// <summary>
        /// Draws one row of up to three labels and values after the indent, in the columns of the
        /// header part: labels right-aligned to columns 20, 70 and 115, values from columns 21 and 72
        /// and right-aligned in columns 118 to 128.
        /// </summary>
        private void Print_Line_Row(PrintPageEventArgs e, ref int yPos, int xPos, StringBuilder Indent, string Label1, string Value1, string Label2, string Value2, string Label3, string Value3)
        {
            Font font = null;
            int FontHeight = 0;
            StringBuilder LineData = null;
            StringBuilder DisplayLine = null;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            // Labels and values are drawn in two passes at the same y position, because a single
            // DrawString call uses one font. The two passes line up only while bold and regular
            // characters have the same width.
            LineData = new StringBuilder(Indent.ToString());
            LineData.Append(Label1.PadLeft(20));
            LineData.Append(string.Empty.PadRight(30));
            LineData.Append(Label2.PadLeft(20));
            LineData.Append(string.Empty.PadRight(25));
            LineData.Append(Label3.PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(Indent.ToString());
            DisplayLine.Append(string.Empty.PadRight(21));
            // Padding never truncates. A Value1 long enough to reach the middle label is drawn
            // over it, and any value longer than its width moves everything after it to the right.
            DisplayLine.Append(Value1.Trim().PadRight(51));
            DisplayLine.Append(Value2.Trim().PadRight(46));
            DisplayLine.Append(Value3.Trim().PadLeft(11));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;
        }

        /// <summary>
        /// The rows of a line status or state table that belong to the line (line id in column 4).
        /// </summary>
        private List<DataRow> Line_Rows(DataTable Table, string LineId)
        {
            List<DataRow> Rows = new List<DataRow>();

            foreach (DataRow Row in Table.Rows)
            {
                // The match is exact and case-sensitive after trimming. Rows keep their table
                // order, and a line with no match gets an empty list, so only its headings print.
                if (Row[4].ToString().Trim() == LineId) { Rows.Add(Row); }
            }
            return Rows;
        }

        /// <summary>
        /// Reads the statuses and states of all the order's lines, for the update and generation
        /// dates of the Lines rows ([0] and [1]), the order number and the dealer's parts code.
        /// </summary>
        private void LookupLineStatus()
        {
            // New empty tables replace the old ones first, so a reprint never shows the rows of an
            // earlier order, and with no lines the tables stay empty.
            _LineStatus = new DataTable();
            _LineState = new DataTable();
            // The early return also keeps Rows[0] below from being read on an empty table.
            if (_Lines.Rows.Count == 0) { return; }

            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SqlConstants.SqlStatements.Select.OS_Lines_Status, conn);
                // Both dates come from the first Lines row only; the dates in any other row are
                // not used.
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.UpdateDate, SqlDbType.DateTime, 0, _Lines.Rows[0][0]));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerOrderNumber, SqlDbType.VarChar, 20, _OrderNumber));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.GenerationDate, SqlDbType.DateTime, 0, _Lines.Rows[0][1]));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(_LineStatus);
                // The adapter keeps the same command object, so changing its text runs the state
                // query with the same four parameters.
                cmd.CommandText = SqlConstants.SqlStatements.Select.OS_Lines_State;
                da.Fill(_LineState);
            }
            catch (Exception ex)
            {
                // After a failure, printing goes on with whatever rows were filled, possibly none,
                // so the lines may print without statuses or states.
                modComm.HandleException(ex, "Print Order Status");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        private void Print_Line_Status(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos, DataRow StatusLine, StringBuilder Indent)
        {
            Font oFont = null;
            int nFontHeight = 0;
            StringBuilder StatusData = null;

            oFont = new Font(PRINT_FONT, Detail_Font_Size);
            if (!int.TryParse((Math.Round(oFont.GetHeight(e.Graphics))).ToString(), out nFontHeight)) { nFontHeight = 0; }

            oFont = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));

            StatusData = new StringBuilder(Indent.ToString());
            // Columns 5 to 7 are drawn under Status Type, Status Code and Status Text, one
            // position after the header status columns because column 4 holds the line id. Unlike
            // the header rows, these values are not trimmed, so trailing spaces count toward each
            // width.
            StatusData.Append(StatusLine[5].ToString().PadRight(15));
            StatusData.Append(StatusLine[6].ToString().PadRight(30));
            StatusData.Append(StatusLine[7].ToString().PadRight(50));
            e.Graphics.DrawString(StatusData.ToString(), oFont, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + nFontHeight;
        }

        private void Print_Line_State(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos, DataRow StateLine, StringBuilder Indent)
        {
            Font oFont = null;
            int nFontHeight = 0;
            StringBuilder StateData = null;

            oFont = new Font(PRINT_FONT, Detail_Font_Size);
            if (!int.TryParse((Math.Round(oFont.GetHeight(e.Graphics))).ToString(), out nFontHeight)) { nFontHeight = 0; }

            oFont = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));

            StateData = new StringBuilder(Indent.ToString());
            // Column 5 is drawn under State Date/Time and column 6 under State Type. Their widths,
            // 30 and 15, match the heading in Print_Line_Details, and the values are not trimmed.
            StateData.Append(StateLine[5].ToString().PadRight(30));
            StateData.Append(StateLine[6].ToString().PadRight(15));
            e.Graphics.DrawString(StateData.ToString(), oFont, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + nFontHeight;
        }

        private void PrintPageHeader(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
        {
            Font font = null;
            int FontHeight = 0;
            StringBuilder LineData = null;
            StringBuilder DisplayLine = null;
            int YPos1 = 0;
            int YPos2 = 0;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            // The row height for the whole header block is taken from the bold header font.
            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            xPos = LeftMargin;
            yPos = TopMargin;

            font = new Font(PRINT_FONT, Title_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Lorneren Order Status");
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            // The 18-point title advances a fixed 25 units rather than a measured height.
            yPos = yPos + 25;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Document Date/Time:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            // Values start at column 21, one space after the 20-character right-aligned labels.
            // The three-column rows below use the same positions as Print_Line_Row.
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_DocumentDateTime.PadRight(51));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Document ID:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_DocumentID.PadRight(51));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Order Number:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(30));
            LineData.Append("Allow Backorder:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(25));
            LineData.Append("Subtotal:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_OrderNumber.PadRight(51));
            DisplayLine.Append(_AllowBackorder.PadRight(46));
            DisplayLine.Append(_Subtotal.PadLeft(11));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Reference Number:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(30));
            LineData.Append("Allow Cross Ship:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(25));
            LineData.Append("Estimated Freight:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_ReferNum.PadRight(51));
            DisplayLine.Append(_AllowCrossShip.PadRight(46));
            DisplayLine.Append(_EstimatedFreight.PadLeft(11));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Order Type:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(30));
            LineData.Append("Alt Ship To:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(25));
            LineData.Append("Handling Amount:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_OrderType.PadRight(51));
            DisplayLine.Append(_AltShipTo.PadRight(46));
            DisplayLine.Append(_HandlingAmt.PadLeft(11));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Ship Priority:".PadLeft(20));
            LineData.Append(string.Empty.PadRight(30));
            LineData.Append("Changed:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_ShipPriority.PadRight(51));
            DisplayLine.Append(_ChangeInd.PadRight(46));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            LineData = new StringBuilder("Alt Ship Priority:".PadLeft(20));
            e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            DisplayLine = new StringBuilder(string.Empty.PadRight(21));
            DisplayLine.Append(_AltShipPriority.PadRight(51));
            e.Graphics.DrawString(DisplayLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            // A blank row separates the fields from the status and state tables.
            yPos = yPos + (FontHeight * 2);

            // The status table is drawn at the left and the state table at x 700, both starting
            // from YPos1; yPos then goes one row below whichever ends lower. For example, three
            // statuses end four rows down and one state ends two rows down, so the lines start
            // five rows below YPos1.
            YPos1 = yPos;

            Write_Header_Status(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos);
            YPos2 = yPos;

            yPos = YPos1;
            xPos = 700;

            Write_Header_State(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos);
            YPos1 = yPos;

            xPos = LeftMargin;
            if (YPos2 > YPos1)
            {
                yPos = YPos2 + FontHeight;
            }
            else
            {
                yPos = YPos1 + FontHeight;
            }

            //This part is use to separate the header from this portion of the detail
            float leftx = LeftMargin - 5;
            float topy = yPos;
            float rightx = LineLength;
            float bottomy = yPos;
            Pen p = new Pen(Color.Black, 2);
            e.Graphics.DrawLine(p, leftx, topy, rightx, bottomy);
            // A 4-unit gap keeps the text of the first line off the rule.
            yPos = yPos + 4;
        }

        private void Write_Header_Status(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
        {
            int i = 0;
            Font font = null;
            int FontHeight = 0;
            StringBuilder LineHeader = null;
            StringBuilder LineData = null;

            // With an empty table, i is -1, the loop does not run and only the headings print.
            i = this._HeaderStatus.Rows.Count - 1;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            LineHeader = new StringBuilder("Status Type".PadRight(15));
            LineHeader.Append("Status Code".PadRight(30));
            LineHeader.Append("Status Text".PadRight(50));
            e.Graphics.DrawString(LineHeader.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            for (int j = 0; j <= i; j++)
            {
                // Columns 4 to 6 are trimmed before padding, so only their text counts toward the
                // widths 15, 30 and 50.
                LineData = new StringBuilder((this._HeaderStatus.Rows[j][4].ToString().Trim().PadRight(15)));
                LineData.Append(this._HeaderStatus.Rows[j][5].ToString().Trim().PadRight(30));
                LineData.Append(this._HeaderStatus.Rows[j][6].ToString().Trim().PadRight(50));
                e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
                yPos = yPos + FontHeight;
            }
        }

        private void Write_Header_State(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
        {
            int i = 0;
            Font font = null;
            int FontHeight = 0;
            StringBuilder LineHeader = null;
            StringBuilder LineData = null;

            // As in Write_Header_Status, an empty table prints the headings alone.
            i = this._HeaderState.Rows.Count - 1;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            LineHeader = new StringBuilder("State Date/Time".PadRight(25));
            LineHeader.Append("State Type".PadRight(10));
            e.Graphics.DrawString(LineHeader.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
            yPos = yPos + FontHeight;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Regular));
            for (int j = 0; j <= i; j++)
            {
                // Columns 4 and 5 are trimmed and drawn under the date/time and type headings.
                LineData = new StringBuilder((this._HeaderState.Rows[j][4].ToString().Trim().PadRight(25)));
                LineData.Append(this._HeaderState.Rows[j][5].ToString().Trim().PadRight(10));
                e.Graphics.DrawString(LineData.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
                yPos = yPos + FontHeight;
            }
        }

        private void PrintPageFooter(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
        {
            float leftx = 0;
            float topy = 0;
            float rightx = 0;
            float bottomy = 0;
            Pen p = new Pen(Color.Black, 2);
            Font font = null;
            string strPageNbr = null;
            int FontHeight = 0;
            StringBuilder sbLine = null;

            font = new Font(PRINT_FONT, Header_Font_Size, (FontStyle.Bold));
            xPos = LeftMargin;
            strPageNbr = PageNbr.ToString();
            if (!int.TryParse((Math.Round(font.GetHeight(e.Graphics))).ToString(), out FontHeight)) { FontHeight = 0; }

            // Both the rule and the page number start at _FooterYPos, so the number is drawn just
            // under the rule.
            yPos = _FooterYPos;

            leftx = LeftMargin - 5;
            topy = yPos;
            rightx = LineLength;
            bottomy = yPos;
            e.Graphics.DrawLine(p, leftx, topy, rightx, bottomy);

            sbLine = new StringBuilder("Page No. ");
            sbLine.Append(strPageNbr);
            e.Graphics.DrawString(sbLine.ToString(), font, Brushes.Black, xPos, yPos, new StringFormat());
        }

        /// <summary>
        /// PrintOrPreview returns null while this value or OrderNumber is blank.
        /// </summary>
        internal string DocumentDateTime
        {
            get { return _DocumentDateTime; }
            set { _DocumentDateTime = value; }
        }

        internal string DocumentID
        {
            get { return _DocumentID; }
            set { _DocumentID = value; }
        }

        internal string OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        internal string AllowBackorder
        {
            get { return _AllowBackorder; }
            set { _AllowBackorder = value; }
        }

        internal string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; }
        }

        internal string ReferNum
        {
            get { return _ReferNum; }
            set { _ReferNum = value; }
        }

        internal string AllowCrossShip
        {
            get { return _AllowCrossShip; }
            set { _AllowCrossShip = value; }
        }

        internal string EstimatedFreight
        {
            get { return _EstimatedFreight; }
            set { _EstimatedFreight = value; }
        }

        internal string OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        internal string AltShipTo
        {
            get { return _AltShipTo; }
            set { _AltShipTo = value; }
        }

        internal string HandlingAmt
        {
            get { return _HandlingAmt; }
            set { _HandlingAmt = value; }
        }

        internal string ShipPriority
        {
            get { return _ShipPriority; }
            set { _ShipPriority = value; }
        }

        internal string ChangeInd
        {
            get { return _ChangeInd; }
            set { _ChangeInd = value; }
        }

        internal string AltShipPriority
        {
            get { return _AltShipPriority; }
            set { _AltShipPriority = value; }
        }

        /// <summary>
        /// Any of these tables may be replaced before printing. A null table makes the drawing
        /// throw, and PrtDoc_PrintPage reports that through HandleException.
        /// </summary>
        internal DataTable HeaderStatus
        {
            get { return _HeaderStatus; }
            set { _HeaderStatus = value; }
        }

        internal DataTable HeaderState
        {
            get { return _HeaderState; }
            set { _HeaderState = value; }
        }

        /// <summary>
        /// Rows are read by position: columns 0 and 1 of the first row feed the status lookup,
        /// column 4 is the line id, and the other columns follow the list in Print_Line_Details.
        /// </summary>
        internal DataTable Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }
    }
}
