using Microsoft.WindowsCE.Forms;	// InputPanel
using QPRes;

namespace Ui {
/// <summary>
/// About window.
/// </summary>
internal class SplashForm : System.Windows.Forms.Form {			 
    private System.Windows.Forms.PictureBox pic_About_Logo;
    private System.Windows.Forms.Label lbl_About0;
    private System.Windows.Forms.Label lbl_About1;
    private System.Windows.Forms.Label lbl_About2;
    private System.Windows.Forms.Label lbl_About3;
    private System.Windows.Forms.Button btn_About_OK;
    private System.Windows.Forms.Label lbl_About4;
    private System.Windows.Forms.Label lbl_Caps2;
    private System.Windows.Forms.Label lbl_Caps3;
    private System.Windows.Forms.Label lbl_Caps4;
    private System.Windows.Forms.Label lbl_Caps1;
    private System.Windows.Forms.Label lbl_Caps0;

    private int m_intYNumCaps1       = 0;
    private int m_intXNumCaps1ToKeep = 0;
    private int m_intXNumCaps1ToExp  = 0;
    private int m_intYNumCaps2       = 0;
    private int m_intXNumCaps2       = 0;
    private int m_intYNumCaps3       = 0;
    private int m_intXNumCaps3       = 0;

    private Core.TemplateStore m_objTmplStore = null;
    private bx m_objGlblFonts = null;

    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
    }

	} // class SplashForm

} // namespace Ui
