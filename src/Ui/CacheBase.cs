/*
 * Stores items three ways at once: by key, by name and in insertion order. The most recently
 * constructed instance is published through the static getInstance. Subclasses add items with
 * addItem, and readers use Count, the integer indexer and getByName.
 */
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
            // Runs after all three tables exist, so an instance returned by getInstance is already
            // usable. Constructing another instance replaces it.
            setInstance();
        } // constructor

        private static CacheBase m_objInstance = null;

        /// <summary>
        /// Makes this the one instance.
        /// </summary>
        private void setInstance() {
            CacheBase.m_objInstance = this;
        }

        internal static CacheBase getInstance() {
            return CacheBase.m_objInstance;
        }

        /// <summary>
        /// A repeated key or name overwrites the matching lookup entry, but the list still grows.
        /// Count therefore counts every call, not distinct items.
        /// </summary>
        protected void addItem(object objKey, string strName, object objItem) {
            this.m_objItemsByKey[objKey]   = objItem;
            this.m_objItemsByName[strName] = objItem;
            this.m_objItemList.Add(objItem);
        }

        internal int Count {
            get { return this.m_objItemList.Count; }
        }

        internal object this[int intIndex] {
            get { return this.m_objItemList[intIndex]; }
        }

        internal object getByName(string strName) {
            // An unknown name gives null from the Hashtable instead of an exception.
            return this.m_objItemsByName[strName];
        }
    } // class CacheBase
}
