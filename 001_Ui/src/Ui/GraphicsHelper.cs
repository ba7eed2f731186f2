using System.Drawing;

namespace Ui {
internal class GraphicsHelper
{
    private static Graphics m_objMeasStrGraphics = null;

    public GraphicsHelper()
    {
    }
} // class GraphicsHelper
}
