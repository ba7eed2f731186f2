using System.Collections;
using QPRes;

namespace Ui {
/// <summary>
/// Window listing templates.
/// </summary>
public class TemplateListForm : System.Windows.Forms.Form {
	private EntityBase m_objEntity                       = null;
	private System.Collections.ArrayList m_objEntries    = null;

	private int m_intCtgIndex;
	private int m_intTmplIndex;
	private TemplateState m_objState;

	private Microsoft.WindowsCE.Forms.InputPanel inp_TmplList;
	private System.Windows.Forms.Button btn_TmplList_Ok;
	private System.Windows.Forms.TextBox txt_TmplList_Filter;
	private System.Windows.Forms.Label lbl_TmplList_Title;
	private System.Windows.Forms.Label lbl_TmplList_Filter;
	private System.Windows.Forms.Label lbl_TmplList_Content;
	private System.Windows.Forms.TextBox txt_TmplList_Content;
	private System.Windows.Forms.ToolBarButton tbb_TmplList_Button1;
	private System.Windows.Forms.ToolBarButton tbb_TmplList_Button2;
	private System.Windows.Forms.ToolBar tlb_TmplList;
	private System.Windows.Forms.PictureBox pic_TmplList_Help;
	private System.Windows.Forms.MainMenu mnu_TmplList;

	protected override void Dispose( bool disposing ) {
	    base.Dispose( disposing );
	} // Dispose
	}
}
