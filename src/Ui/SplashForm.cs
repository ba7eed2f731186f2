/*
 * Builds an about window in code: a logo, two columns of five labels and an OK button. It shows
 * the program name, the assembly version, and the numbers of categories and templates in the given
 * store. The template total is summed here across all categories.
 */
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
    private GlobalFonts m_objGlblFonts = null;

    /// <summary>
    /// The store must not be null, because the constructor reads its Count.
    /// </summary>
    internal SplashForm(Core.TemplateStore objTmplStore) {
        this.m_objTmplStore = objTmplStore;
        this.m_objGlblFonts = GlobalFonts.getInstance();
        this.ClientSize = new System.Drawing.Size(240, 268);
        this.Text = QuickPaster.Constants.c_AppName;
        this.Font = this.m_objGlblFonts.getFont(QuickPaster.eProgramFonts.Regular);

        this.pic_About_Logo = GraphicsHelper.place(new System.Windows.Forms.PictureBox(), this, 96, 8, 48, 48);
        this.pic_About_Logo.Image = GlobalResources.Instance.getImage("Logo");
        // Positions 0 to 4 hold the About labels for the left column and 5 to 9 the Caps labels
        // for the right, so About i and Caps i share a row.
        System.Windows.Forms.Label[] objLabels = {
            this.lbl_About0 = new System.Windows.Forms.Label(), this.lbl_About1 = new System.Windows.Forms.Label(),
            this.lbl_About2 = new System.Windows.Forms.Label(), this.lbl_About3 = new System.Windows.Forms.Label(),
            this.lbl_About4 = new System.Windows.Forms.Label(), this.lbl_Caps0 = new System.Windows.Forms.Label(),
            this.lbl_Caps1 = new System.Windows.Forms.Label(), this.lbl_Caps2 = new System.Windows.Forms.Label(),
            this.lbl_Caps3 = new System.Windows.Forms.Label(), this.lbl_Caps4 = new System.Windows.Forms.Label() };
        for (int i = 0; i < 5; i++) {
            // Example: row 2 puts lbl_About2 at (8, 108) and lbl_Caps2 at (132, 108), since 64 + 2
            // * 22 = 108.
            GraphicsHelper.place(objLabels[i], this, 8, 64 + i * 22, 120, 20);
            GraphicsHelper.place(objLabels[i + 5], this, 132, 64 + i * 22, 100, 20);
        }
        this.lbl_About0.Font = this.m_objGlblFonts.getFont(QuickPaster.eProgramFonts.DialogTitle);
        this.btn_About_OK = GraphicsHelper.place(new System.Windows.Forms.Button(), this, 80, 180, 80, 24);
        this.btn_About_OK.Click += new System.EventHandler(onOk);

        int intTmpls = 0;
        // Adds up each category's Count. Example: categories holding 3 and 5 templates give 8.
        for (int i = 0; i < this.m_objTmplStore.Count; i++) {
            intTmpls += ((TemplateGroup)this.m_objTmplStore[i]).Count;
        }
        this.lbl_About0.Text = QuickPaster.Constants.c_AppName;
        // Shows this assembly's version as dot-separated numbers.
        this.lbl_About1.Text = typeof(SplashForm).Assembly.GetName().Version.ToString();
        // The counts sit in the right column of rows 2 and 3, beside the Ctgs: and Tmpls:
        // captions.
        this.lbl_Caps2.Text  = this.m_objTmplStore.Count.ToString();
        this.lbl_Caps3.Text  = intTmpls.ToString();
        try {
            this.lbl_About2.Text   = GlobalResources.Instance.getString("Ctgs:");
            this.lbl_About3.Text   = GlobalResources.Instance.getString("Tmpls:");
            this.btn_About_OK.Text = GlobalResources.Instance.getString("OK");
        } catch (System.Exception) {
        }
        this.DialogResult = 0;
    } // constructor

    private void onOk(object sender, System.EventArgs e) {
        // Closes without setting DialogResult; MainForm does not read the result.
        this.Close();
    }

    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
    }

	} // class SplashForm

} // namespace Ui
