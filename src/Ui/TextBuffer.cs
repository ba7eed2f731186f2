/*
 * Holds a match position, match text, line-ending string and weight with their initial values, and
 * declares no members besides an empty constructor.
 */
using System;

namespace Ui {
	public class TextBuffer
	{
		private int m_intMatchBegPos  = 0;
		private string m_strMatchText = String.Empty;
		private string m_strEOL       = "\r\n";
		private int m_intMatchWeight  = 0;

		public TextBuffer()
		{
		}
	} // class TextBuffer
}
