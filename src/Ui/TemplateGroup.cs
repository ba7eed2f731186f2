/*
 * Holds a category's templates in a Hashtable keyed by position, 0 to Count-1, so the indexer and
 * Add work by number and Sort rewrites the positions. Each template's Index equals its key.
 * Categories order among themselves by Index, and the Modified flag tells callers that the
 * contents changed.
 */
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
	private int m_intIconIndex = QuickPaster.Constants.c_nNotUsingIconIndx;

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
		// Enumerates the table's values, whose order Hashtable does not tie to the keys; use the
		// indexer for position order.
		return this.m_objTemplates.Values.GetEnumerator();
	}

	/// <summary>
	/// Creates the template table, keyed by the templates' indexes.
	/// </summary>
	private void Initialize() {
		this.m_objTemplates = new System.Collections.Hashtable();
		this.m_intCount     = 0;
		// A selection index of -1 means none.
		this.m_intSelIndex  = -1;
	}

	/// <summary>
	/// Orders categories by their index.
	/// </summary>
	public int CompareTo(object obj) {
		return this.m_intIndex.CompareTo(((TemplateGroup)obj).m_intIndex);
	}

	public string Name        { get { return this.m_strName; } }
	public string Description { get { return this.m_strDescription; } }
	public int Level          { get { return this.m_intLevel; } }
	public int Count          { get { return this.m_intCount; } }

	public int Index {
		get { return this.m_intIndex; }
		set { this.m_intIndex = value; }
	}

	public int IconIndex {
		get { return this.m_intIconIndex; }
		set { this.m_intIconIndex = value; }
	}

	public bool Modified {
		get { return this.m_blnModified; }
		set { this.m_blnModified = value; }
	}

	/// <summary>
	/// Template at the given index.
	/// </summary>
	public EntityBase this[int intIndex] {
		// A missing position gives null from the Hashtable rather than an exception, so callers
		// must stay within 0 to Count-1.
		get { return (EntityBase)this.m_objTemplates[intIndex]; }
	}

	/// <summary>
	/// Adds the template at the end.
	/// </summary>
	public void Add(EntityBase objTemplate) {
		// Example: in a group of 3, the new template gets Index 3 and key 3, and Count becomes 4.
		objTemplate.Index = this.m_intCount;
		this.m_objTemplates[this.m_intCount++] = objTemplate;
	}

	/// <summary>
	/// Puts the templates in name order.
	/// </summary>
	public void Sort() {
		EntityBase[] objItems = new EntityBase[this.m_intCount];
		string[] strNames     = new string[this.m_intCount];
		for (int i = 0; i < this.m_intCount; i++) {
			objItems[i] = this[i];
			strNames[i] = objItems[i].Title;
		}
		// Sorts titles and items together by title, ignoring case under the current culture.
		// Array.Sort is not stable, so templates with equal titles may swap.
		Array.Sort(strNames, objItems, StringComparer.CurrentCultureIgnoreCase);
		for (int i = 0; i < this.m_intCount; i++) {
			// Renumbers from 0 so that each key and Index match the new order again.
			objItems[i].Index = i;
			this.m_objTemplates[i] = objItems[i];
		}
		this.m_blnSorted   = true;
		// Sets Modified here; MainForm.onSort also marks the store as changed.
		this.m_blnModified = true;
	}
} // class TemplateGroup
}
