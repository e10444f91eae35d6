namespace NorleRio.SendReturn
{
    // Placeholder so the menu builds; the screen itself is issue 8.
    internal class FrmSendReturnOpt : System.Windows.Forms.Form
    {
    }
}
