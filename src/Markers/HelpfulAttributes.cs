/*
 * Declares attribute classes: a marker for assemblies or classes and, in Annotations, a label, a
 * tooltip, a flag, a hidden mark and a repeatable assembly-level shortcut. The three that take a
 * string store it in a private field with no property. The stored value can therefore be reached
 * only through reflection.
 */
using System;
using System.Collections;			// Queue
using System.Reflection;			// MemberInfo()

namespace Markers {
    /// <summary>
    /// Marks an assembly or a class
    /// </summary>
    [System.AttributeUsage(
        AttributeTargets.Assembly|
        AttributeTargets.Class)]
    public class MarkerAttribute:System.Attribute {
        public MarkerAttribute() {}
    }
} // namespace Markers

namespace Annotations {
    /// <summary>
    /// No AttributeUsage is given, so this one takes the defaults: any target, once per element,
    /// inherited. The same holds for the tooltip, flag and hidden attributes.
    /// </summary>
    public class LabelAttribute : System.Attribute {
        private string m_strLabel = null;

        public LabelAttribute(string strLabel) {
            this.m_strLabel = strLabel;
        }
    }

    public class TooltipAttribute : System.Attribute {
        private string m_strTooltip = null;

        public TooltipAttribute(string strTooltip) {
            this.m_strTooltip = strTooltip;
        }
    }

    public class FlagAttribute : System.Attribute {
        public FlagAttribute() {}
    }

    public class HiddenAttribute : System.Attribute {
        public HiddenAttribute() {}
    }

    /// <summary>
    /// AllowMultiple lets one assembly carry several shortcuts, one attribute each.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ShortcutAttribute : System.Attribute {
        private string m_strShortcut = String.Empty;

        public ShortcutAttribute(string strShortcut) {
            this.m_strShortcut = strShortcut;
        }
    }
} // namespace Annotations
