/*
 * Keeps its own copy of the new shortcut string, made with String.Copy, which throws on null, and
 * a fixed table of four step bytes.
 */
using System;
using System.Windows.Forms;

namespace Core {
internal class ReplaceShortcutCommand
{
    private string m_strNewShCut = null;
    private byte[] m_bySteps     = new byte[] { 2, 3, 5, 10 };

    internal ReplaceShortcutCommand(string strNewShCut) {
        this.m_strNewShCut = String.Copy(strNewShCut);
    } // constructor
} // class ReplaceShortcutCommand
}
