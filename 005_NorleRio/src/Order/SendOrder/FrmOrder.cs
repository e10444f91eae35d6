namespace NorleRio.Order.SendOrder
{
    // Placeholder so the menu builds; the screen itself is issue 7.
    internal class FrmOrder : System.Windows.Forms.Form
    {
    }
}
