namespace NorleRio.Order.OrderStatus
{
    // Placeholder so the menu builds; the screen itself is issue 9.
    internal class FrmOrderStatusMenu : System.Windows.Forms.Form
    {
    }
}
