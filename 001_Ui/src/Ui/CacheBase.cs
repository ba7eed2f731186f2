using System.Collections;

namespace Ui {
    internal partial class CacheBase {
        private Hashtable m_objItemsByKey  = null;
        private Hashtable m_objItemsByName = null;
        private ArrayList m_objItemList    = null;

        protected CacheBase() {
            this.m_objItemsByKey  = new Hashtable();
            this.m_objItemList    = new ArrayList();
            this.m_objItemsByName = new Hashtable();
            tm();
        } // constructor

        private static CacheBase m_objInstance = null;
    } // class CacheBase
}
