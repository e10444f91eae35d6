/*
 * Holds one order's header fields and a DataSet of part rows, and draws them as a landscape report
 * through System.Drawing.Printing. PrintOrPreview records whether the output is a preview and
 * returns a new landscape PrintDocument, or null when the "ControlNumbers" table has no rows.
 * PrtDoc_PrintPage has the PrintPage event signature: it works out the margins and hands off to
 * DrawPage, which draws the border, logo, header block, footer and as many detail rows as fit.
 * Fields such as LinesPrinted and PageNbr carry the next row index and page number from one
 * PrintPage call to the next, and are reset once the last page is drawn.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;

using NorleRio.Common;
using System.Drawing.Printing;


namespace NorleRio
{
	internal class printOrder
	{

		#region " Local Fields, Properties "

		private string _PONum = string.Empty;
		private string _OrderType = string.Empty;
		private string _ShipPriority = string.Empty;
		private string _AltShipPriority = string.Empty;
		private string _ReferNum = string.Empty;
		private bool _AllowCrossShip;
		private bool _AllowBackOrder;
		private string _ShipToDescription = string.Empty;
		private string _ShipToName = string.Empty;
		private string _Address1 = string.Empty;
		private string _Address2 = string.Empty;
		private string _Address3 = string.Empty;
		private string _City = string.Empty;
		private string _State = string.Empty;
		private string _Zip = string.Empty;
		/// <summary>
		/// Rows of its "ControlNumbers" table become the detail lines; DrawPage reads columns 0 to
		/// 5 of each row, so that table needs at least six columns.
		/// </summary>
		private DataSet _PartsList = new DataSet();


		internal string PONum
		{
            get { return _PONum; }
			set { _PONum = value; }
		}
		internal string OrderType
		{
            get { return _OrderType; }
			set { _OrderType = value; }
		}

		internal string ShipPriority
		{
            get { return _ShipPriority; }
			set { _ShipPriority = value; }
		}

		internal string AltShipPriority
		{
            get { return _AltShipPriority; }
			set { _AltShipPriority = value; }
		}

		internal string ReferNum
		{
            get { return _ReferNum; }
			set { _ReferNum = value; }
		}

		internal bool AllowCrossShip
		{
            get { return _AllowCrossShip; }
			set { _AllowCrossShip = value; }
		}

		internal bool AllowBackOrder
		{
            get { return _AllowBackOrder; }
			set { _AllowBackOrder = value; }
		}

		internal string ShipToDescription
		{
            get { return _ShipToDescription; }
			set { _ShipToDescription = value; }
		}

		internal string ShipToName
		{
            get { return _ShipToName; }
			set { _ShipToName = value; }
		}

		internal string Address1
		{
            get { return _Address1; }
			set { _Address1 = value; }
		}

		internal string Address2
		{
            get { return _Address2; }
			set { _Address2 = value; }
		}

		internal string Address3
		{
            get { return _Address3; }
			set { _Address3 = value; }
		}

		internal string City
		{
            get { return _City; }
			set { _City = value; }
		}

		internal string State
		{
            get { return _State; }
			set { _State = value; }
		}

		internal string Zip
		{
            get { return _Zip; }
			set { _Zip = value; }
		}

		internal DataSet PartsList
		{
            get { return _PartsList; }
			set { _PartsList = value; }
		}

		#endregion

		//Printing Variables
		int PageNbr = 1;
		#region " Print Document "
		/// <summary>
		/// Y position of the first detail row on every page; rows fill downward from here toward
		/// _FooterYPos.
		/// </summary>
		private const int _LinesYPos = 200;
		private const string PRINT_FONT = "Courier New";
		/// <summary>
		/// DrawPage overwrites this value and LineLength on each page, choosing values by preview
		/// or print mode before the header and footer read them.
		/// </summary>
		private int _FooterYPos = 840;
		private int LineLength = 790;
		private System.Drawing.Image _Logo = NorleRio.Properties.Resources.Veltario_Sig_H_RGB_OB;
		private float Title_Font_Size = 18;
		private float Detail_Font_Size = 8;
		private float Header_Font_Size = 10;
		#endregion

		/// <summary>
		/// Index of the next "ControlNumbers" row to draw; DrawPage advances it through its ref
		/// parameter, so a new page resumes where the last one stopped.
		/// </summary>
		private int LinesPrinted = 0;
		private bool Preview = false;

		private PrintDocument PrintDoc;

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

				  // Count - 1 < 0 holds only for an empty table, so no document is created when
				  // there is nothing to print.
				  if (_PartsList.Tables["ControlNumbers"].Rows.Count - 1 < 0) return null;

                PrintDoc = new System.Drawing.Printing.PrintDocument();
                PrintDoc.DefaultPageSettings.Landscape = true;



                return PrintDoc;
			}
			catch (Exception e)
			{
                modComm.HandleException(e, "Print Order");
				// Returns whatever the PrintDoc field holds, which is null if the failure happened
				// before the document was created.
				return PrintDoc;
			}
		}

		internal void PrtDoc_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

			int xPos = 0;
			int yPos = 0;

			try
			{
				 new System.Drawing.Pen(Color.Black, 2);

				int LeftMargin = 0;
				int RightMargin = 0;
				int BottomMargin = 0;
				int TopMargin = 0;

				LeftMargin = 25;
				TopMargin = 25;

				// In landscape the paper's short side is the page height, so width and height swap
				// roles. For an 850 x 1100 paper size the bottom margin is 850 - 25 = 825 and the
				// right margin is 1100 - 25 = 1075.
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

				// LinesPrinted is passed by ref, so DrawPage's progress through the rows is stored
				// back into the field for the next PrintPage call.
				DrawPage(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos, ref LinesPrinted);
			}
			catch (Exception ex)
			{
                modComm.HandleException(ex, "Print Order");
			}
		}

		private void DrawPage(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos, ref int x)
		{
			// The resized image replaces the _Logo field, and this runs again on every page that
			// is drawn.
			_Logo = modComm.ResizeImage(100, _Logo);

			StringBuilder sb = null;
			int lines = 0;
			string strLine = string.Empty;
			int i = 0;
			Font PrintFont = null;
			int LetterHeight = 0;
			int NbrLines = 0;
			int PrintedLines = 0;
			Rectangle rect;

			rect = new Rectangle();

			//Set up Detail Font for the Letter Height
			PrintFont = new Font(PRINT_FONT, Detail_Font_Size);
			// The font height is rounded and parsed back to an int; if parsing fails LetterHeight
			// stays 0, and NbrLines divides by it below.
			if (!int.TryParse(Math.Round(PrintFont.GetHeight(e.Graphics)).ToString(), out LetterHeight)) LetterHeight = 0;

			xPos = LeftMargin;
			yPos = TopMargin;

			if (Preview)
			{
				// The preview border is padded 5 units beyond each margin, and LineLength ends the
				// horizontal rules at the border's right edge.
				rect = new Rectangle(xPos - 5, (yPos - 5), (RightMargin - LeftMargin) + 10, (BottomMargin - TopMargin) + 10);
				LineLength = RightMargin + 5;
				_FooterYPos = 805;
				//Draw Logo
				e.Graphics.DrawImage(_Logo, LineLength - 110, TopMargin + 2);
			}
			else
			{
				// Printed pages use a fixed border height of 775 and fixed rule length of 1054
				// rather than values taken from the paper size.
				rect = new Rectangle(xPos - 5, yPos - 5, (RightMargin - LeftMargin) - 15, 775);
				LineLength = 1054;
				_FooterYPos = 775;
				e.Graphics.DrawImage(_Logo, LineLength - 110, TopMargin + 2);
			}

			Pen borderPen = new Pen(Color.Black, 2);
			e.Graphics.DrawRectangle(borderPen, rect);

			// Number of detail rows that fit between the top of the row area and the footer rule.
			// For a preview with LetterHeight 13 this is (805 - 200) / 13 = 46.
			NbrLines = (_FooterYPos - _LinesYPos) / LetterHeight;

			//** Lines to Print
			lines = _PartsList.Tables["ControlNumbers"].Rows.Count - 1;

			PrintedLines = 0;
			//.PrintHeader
			PrintPageHeader(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref xPos, ref yPos);
			//.PrintFooter
			PrintPageFooter(e, LeftMargin, RightMargin, TopMargin, BottomMargin, ref yPos, ref xPos);

			xPos = LeftMargin;
			yPos = _LinesYPos;

			e.HasMorePages = false;
			// Starts at x, the first row not yet printed. Once NbrLines rows are drawn, the
			// remaining iterations only set HasMorePages, and x keeps pointing at the first
			// undrawn row.
			for (i = x; i <= lines; i++)
			{
				if (PrintedLines < NbrLines)
				{
					// Column widths of 20, 10, 18, 10 and 60 characters match the detail header.
					// Values are trimmed first; PadRight never shortens a value, so a longer one
					// pushes the following columns right.
					sb = new StringBuilder(_PartsList.Tables["ControlNumbers"].Rows[i][0].ToString().Trim().PadRight(20, ' '));
					sb.Append(_PartsList.Tables["ControlNumbers"].Rows[i][1].ToString().Trim().PadRight(10, ' '));
					sb.Append(_PartsList.Tables["ControlNumbers"].Rows[i][2].ToString().Trim().PadRight(18, ' '));
					sb.Append(_PartsList.Tables["ControlNumbers"].Rows[i][3].ToString().Trim().PadRight(10, ' '));
					sb.Append(_PartsList.Tables["ControlNumbers"].Rows[i][4].ToString().Trim().PadRight(60, ' '));
					sb.Append(_PartsList.Tables["ControlNumbers"].Rows[i][5].ToString().Trim());

					e.Graphics.DrawString(sb.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
					yPos = yPos + LetterHeight;
					PrintedLines++;
					// x is the LinesPrinted field through ref, so this records progress for the
					// next page.
					x = i + 1;
				}
				else
				{
					e.HasMorePages = true;
				}
			}

			if (e.HasMorePages)
			{
				// The next page's footer prints the incremented number; the footer for this page
				// was already drawn with the old value.
				PageNbr++;
			}
			else
			{
				// Resetting state after the final page means the next print run starts at row 0
				// and page 1.
				Preview = false;
				LinesPrinted = 0;
				PageNbr = 1;
			}
		}

		private void PrintPageHeader(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
		{
			Font PrintFont = null;
			int LetterHeight = 0;
			StringBuilder PrintStr = null;
			StringBuilder ValueStr = null;

			//** Set up Header Font for the Letter Height
			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			// Header rows step down by the height of the bold header font, measured on the current
			// Graphics.
			if (!int.TryParse(Math.Round(PrintFont.GetHeight(e.Graphics)).ToString(), out LetterHeight)) LetterHeight = 0;

			xPos = LeftMargin;
			yPos = TopMargin;

			//.Set up Title Font Height
			PrintFont = new Font(PRINT_FONT, Title_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("NorleRio Order");

			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			// The title advances by a fixed 25 units rather than by its font height.
			yPos = yPos + 25;


			//** Returned Order Meta **)
			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			// Each header row is drawn twice at the same yPos: bold labels first, then a regular
			// value string built so its text falls between the labels. Courier New is monospaced,
			// so character counts set horizontal positions. Labels end at column 30 and column 75,
			// where 30 + 30 + 15 = 75.
			PrintStr = new StringBuilder("Order Number:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("Ship To:".PadLeft(15, ' '));
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			// With 31 leading spaces the left value starts one column after its label. The 45-wide
			// pad puts the right value at column 76, just after the "Ship To:" label.
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));
			ValueStr.Append(_PONum.PadRight(45, ' '));
			ValueStr.Append(ShipToDescription);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("Order Type:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("Name:".PadLeft(15, ' '));
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));
			ValueStr.Append(OrderType.PadRight(45, ' '));
			ValueStr.Append(ShipToName);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("Shipping Priority:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("Address 1:".PadLeft(15, ' '));
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));
			ValueStr.Append(ShipPriority.PadRight(45, ' '));
			ValueStr.Append(Address1);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("Alt Shipping Priority:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("Address 2:".PadLeft(15, ' '));
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));
			ValueStr.Append(AltShipPriority.PadRight(45, ' '));
			ValueStr.Append(Address2);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("Reference Number:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("Address 3:".PadLeft(15, ' '));
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));
			ValueStr.Append(ReferNum.PadRight(45, ' '));
			ValueStr.Append(Address3);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("Allow Cross Shipment:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("City:".PadLeft(15, ' '));
			// 75 + 25 places "State: " at column 100. On the value line the city starts at 76 and
			// is padded to 33, so the state value starts at column 109.
			PrintStr.Append(string.Empty.PadRight(25, ' '));
			PrintStr.Append("State: ");
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));

			// Booleans print as "T" or "F", padded to the same 45-character width as the string
			// values.
			if (AllowCrossShip) ValueStr.Append("T".PadRight(45, ' '));
			else ValueStr.Append("F".PadRight(45, ' '));

			ValueStr.Append(City.PadRight(33, ' '));
			ValueStr.Append(State);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);
			PrintStr = new StringBuilder("Allow Backorder:".PadLeft(30, ' '));
			PrintStr.Append(string.Empty.PadRight(30, ' '));
			PrintStr.Append("Zip:".PadLeft(15, ' '));
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());

			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Regular);
			ValueStr = new StringBuilder(string.Empty.PadRight(31, ' '));
			if (AllowBackOrder) ValueStr.Append("T".PadRight(45, ' '));
			else ValueStr.Append("F".PadRight(45, ' '));
			ValueStr.Append(Zip);
			e.Graphics.DrawString(ValueStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());







			// Leaves one blank line after the last header row, then draws a rule from just left of
			// the margin to LineLength.
			yPos = yPos + LetterHeight * 2;
			xPos = LeftMargin;
			float x1 = (LeftMargin - 5);
			float y1 = yPos;
			float x2 = LineLength;
			float y2 = yPos;
			Pen pen = new Pen(Color.Black, 2);
			e.Graphics.DrawLine(pen, x1, y1, x2, y2);
			yPos = yPos + 4;

			//** Detail Header
			PrintFont = new Font(PRINT_FONT, Detail_Font_Size, FontStyle.Bold);   //"Courier New"
			// These widths set the column layout for every detail row in DrawPage.
			PrintStr = new StringBuilder("Part Number".PadRight(20, ' '));
			PrintStr.Append("Order Qty".PadRight(10, ' '));
			PrintStr.Append("Description".PadRight(18, ' '));
			PrintStr.Append("Bin".PadRight(10, ' '));
			PrintStr.Append("Comments".PadRight(60, ' '));
			PrintStr.Append("RO Num");
			e.Graphics.DrawString(PrintStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
			yPos = yPos + LetterHeight;



			x1 = (LeftMargin - 5);
			y1 = yPos;
			x2 = LineLength;
			y2 = yPos;
			e.Graphics.DrawLine(pen, x1, y1, x2, y2);
			yPos = yPos + 4;
		}

		private void PrintPageFooter(PrintPageEventArgs e, int LeftMargin, int RightMargin, int TopMargin, int BottomMargin, ref int yPos, ref int xPos)
		{

			//** Line Position
			float x1 = 0;
			float y1 = 0;
			float x2 = 0;
			float y2 = 0;
			Pen pen = new Pen(Color.Black, 2);

			Font PrintFont = null;
			string PrintStr = null;
			int LetterHeight = 0;
			StringBuilder PageStr = null;

			//** Set up FontHeight
			PrintFont = new Font(PRINT_FONT, Header_Font_Size, FontStyle.Bold);  //"Courier New"
			xPos = LeftMargin;
			// Takes the current PageNbr, which DrawPage increments only after the header and
			// footer have been drawn.
			PrintStr = PageNbr.ToString();
			if (!int.TryParse(Math.Round(PrintFont.GetHeight(e.Graphics)).ToString(), out LetterHeight)) LetterHeight = 0;
			// The footer rule and page number sit at _FooterYPos, which DrawPage sets before
			// this call. That value also bounds the detail rows.
			yPos = _FooterYPos;

			//** Print Lines
			x1 = (LeftMargin - 5);
			y1 = yPos;
			x2 = LineLength;
			y2 = yPos;
			e.Graphics.DrawLine(pen, x1, y1, x2, y2);

			PageStr = new StringBuilder("Page No. ");
			PageStr.Append(PrintStr);
			// The page number is drawn with its top at the rule's y, so it sits just below the
			// footer line.
			e.Graphics.DrawString(PageStr.ToString(), PrintFont, Brushes.Black, xPos, yPos, new StringFormat());
		}

	}
}
