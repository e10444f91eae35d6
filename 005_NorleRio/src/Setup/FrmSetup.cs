namespace NorleRio.Setup
{
    // Placeholder so the menu builds; the screen itself is issue 10.
    internal class FrmSetup : System.Windows.Forms.Form
    {
    }
}
