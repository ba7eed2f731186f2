using System.Collections;

namespace Ui {
/// <summary>
/// Window for editing a template.
/// </summary>
public class TemplateEditForm : System.Windows.Forms.Form {
	private System.Windows.Forms.Label lbl_EditTmpl_Title;
	private System.Windows.Forms.TextBox txt_EditTmpl_Name;
	private System.Windows.Forms.TextBox txt_EditTmpl_Content;
	private System.Windows.Forms.Label lbl_EditTmpl_Name;
	private System.Windows.Forms.Button btn_EditTmpl_Button1;
	private System.Windows.Forms.PictureBox pic_EditTmpl_Help;
	private System.Windows.Forms.Label lbl_EditTmpl_Content;
	private System.Windows.Forms.Button btn_EditTmpl_Button2;
	private System.Windows.Forms.Label lbl_EditTmpl_Info1;
	private System.Windows.Forms.Label lbl_EditTmpl_Info2;
	private System.Windows.Forms.ToolBarButton tbb_EditTmpl_Button1;
	private System.Windows.Forms.ToolBarButton tbb_EditTmpl_Button2;
	private System.Windows.Forms.PictureBox pic_EditTmpl_Logo;
	private System.Windows.Forms.MainMenu mnu_EditTmpl;
	private System.Windows.Forms.MenuItem mii_EditTmpl_Cancel;
	private System.Windows.Forms.ToolBar tlb_EditTmpl;

	private TemplateSettings m_objSettings;
	private bool m_blnModified;
	private TemplateGroup m_objGroup;
	private System.Collections.ArrayList m_objItems;
	private int m_intGroupIndex;
	private int m_intItemIndex;
	private int m_intNewIndex;

	protected override void Dispose( bool disposing ) {
	    base.Dispose( disposing );
	} // Dispose
	}
}
