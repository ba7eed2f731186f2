using System;
using System.Collections;

namespace Ui {

/// <summary>
/// Group of templates.
/// </summary>
public partial class TemplateGroup : System.IComparable, System.Collections.IEnumerable {
	private const int c_intMaxLevel = 8;

	private string m_strName;
	private string m_strDescription;
	private int m_intIndex;
	private int m_intLevel;
	private System.Collections.Hashtable m_objTemplates;
	private int m_intSelIndex;
	private int m_intCount;
	private bool m_blnModified;
	private bool m_blnSorted;

	public TemplateGroup() {
		Initialize();
		this.m_strName        = String.Empty;
		this.m_strDescription = String.Empty;
		this.m_intLevel       = 0;
	} // constructor

	public TemplateGroup(string strName, string strDescription, int intLevel) {
		Initialize();
		this.m_strName        = strName;
		this.m_strDescription = strDescription;
		this.m_intLevel       = intLevel;
	} // constructor

	public System.Collections.IEnumerator GetEnumerator() {
		return this.m_objTemplates.Values.GetEnumerator();
	}
} // class TemplateGroup
}
