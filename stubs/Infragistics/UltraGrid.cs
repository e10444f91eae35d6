// Stand-in for the Infragistics WinForms grid (UltraGrid), which can't be had here. It is WinForms'
// own DataGridView: bound through DataSource/DataMember, with Rows[i].Cells["column"].Value.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            // Rows holds only the data rows, without the grid's empty row for adding.
            AllowUserToAddRows = false;
        }
    }
}
