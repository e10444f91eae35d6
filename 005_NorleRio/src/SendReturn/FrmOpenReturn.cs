namespace NorleRio.SendReturn
{
    // Placeholder so the menu builds; the screen itself is issue 8.
    internal class FrmOpenReturn : System.Windows.Forms.Form
    {
    }
}
