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

        internal static System.Text.StringBuilder SharedBuffer = null;
    } // class EntityBase
}
