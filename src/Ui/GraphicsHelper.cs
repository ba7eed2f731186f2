using System.Drawing;

namespace Ui {
internal class GraphicsHelper
{
    private static Graphics m_objMeasStrGraphics = null;

    public GraphicsHelper()
    {
    }

    /// <summary>
    /// Puts the control on its parent at the given bounds.
    /// </summary>
    internal static T place<T>(T objCtrl, System.Windows.Forms.Control objParent,
                               int x, int y, int intWidth, int intHeight)
        where T : System.Windows.Forms.Control
    {
        objCtrl.Bounds = new Rectangle(x, y, intWidth, intHeight);
        objCtrl.Parent = objParent;
        return objCtrl;
    }
} // class GraphicsHelper
}
