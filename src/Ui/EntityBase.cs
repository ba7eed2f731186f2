/*
 * Abstract base for indexed, titled entries with a description. Subclasses decide editing,
 * deleting, locking, visibility and name matching. CompareTo orders entries by index, and Index is
 * the value TemplateGroup rewrites when it adds or sorts.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Ui {
    public abstract partial class EntityBase : System.IComparable {
        protected int         index;
        protected string      title;
        protected string      description;
        protected int         level;
        protected DateTime    createdAt;

        public abstract bool   CanEdit();
        public abstract bool   CanDelete();
        public abstract bool   IsLocked();
        public abstract bool   IsVisible();

        public abstract bool   MatchesName(string strName);

        /// <summary>
        /// Static, so all entities share one buffer; it starts null.
        /// </summary>
        internal static System.Text.StringBuilder SharedBuffer = null;

        public int Index {
            get { return this.index; }
            set { this.index = value; }
        }

        public string Title {
            get { return this.title; }
            set { this.title = value; }
        }

        public string Description {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Orders entities by their index.
        /// </summary>
        public int CompareTo(object obj) {
            // A non-EntityBase argument throws InvalidCastException, and null throws
            // NullReferenceException. Equal indexes compare as 0.
            return this.index.CompareTo(((EntityBase)obj).index);
        }
    } // class EntityBase
}
