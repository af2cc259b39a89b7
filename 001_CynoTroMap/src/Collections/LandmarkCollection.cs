/*
 * Keeps an ordered list of Landmark objects in a private ArrayList and exposes it through typed
 * members and through the non-generic IList interface. The explicit IList members filter out
 * non-Landmark values and forward to the typed ones. When the collection was built for a
 * MapControl, Add and Insert hand that map to each landmark, and Remove, RemoveAt and Clear set
 * the landmark's map back to null. Landmark's setters use that map to request a redraw. Lookup by
 * string ID is a linear scan that returns the first match.
 */
using System;
using System.Collections;

namespace CynoTro.Map.Collections
{
    public class LandmarkCollection : IList
    {
        #region Members

        /// <summary>
        /// Map handed to landmarks as they are added or inserted. It stays null for the public
        /// constructors, in which case added landmarks keep whatever map they already had.
        /// </summary>
        private MapControl pMap;
        private ArrayList innerList;

        #endregion

        #region Constructor

        public LandmarkCollection()
        {
            innerList = new ArrayList();
        }

        public LandmarkCollection(int capacity)
        {
            innerList = new ArrayList(capacity);
        }

        internal LandmarkCollection(MapControl map)
        {
            pMap = map;
            innerList = new ArrayList();
        }

        #endregion

        #region Properties

        private ArrayList InnerList
        {
            get { return innerList; }
        }

        internal MapControl Map
        {
            get { return pMap; }
            // Changing the map here affects only later Add and Insert calls; landmarks already in
            // the list keep the map they were given.
            set { pMap = value; }
        }
        
        #endregion

        #region ICollection Members

        public bool IsFixedSize
        {
            get { return InnerList.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return InnerList.IsReadOnly; }
        }

        public int Count
        {
            get { return InnerList.Count; }
        }

        public bool IsSynchronized
        {
            get { return InnerList.IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return InnerList.SyncRoot; }
        }

        public Landmark this[int index]
        {
            get { return InnerList[index] as Landmark; }
            set { InnerList[index] = value; }
        }

        /// <summary>
        /// Returns null when no landmark has this ID. With duplicate IDs, the one at the lowest
        /// index is returned.
        /// </summary>
        public Landmark this[string ID]
        {
            get 
            {
                int iIndex = this.IndexOfKey(ID);
                if (iIndex != -1)
                {
                    return this[iIndex];
                }
                return null;
            }
        }

        public int Add(Landmark value)
        {
            if (this.Map != null)
            {
                value.Map = this.Map;
            }
            return InnerList.Add(value);
        }

        public void Clear()
        {
            // Each landmark is detached before the list is emptied, so later property changes on
            // it no longer redraw this map.
            foreach (Landmark iMarker in this)
                iMarker.Map = null;
            
            InnerList.Clear();
        }

        public bool Contains(Landmark value)
        {
            return InnerList.Contains(value);
        }

        public int IndexOf(Landmark value)
        {
            return InnerList.IndexOf(value);
        }

        public int IndexOf(Landmark value, int startIndex)
        {
            return InnerList.IndexOf(value, startIndex);
        }

        public int IndexOf(Landmark value, int startIndex, int count)
        {
            return InnerList.IndexOf(value, startIndex, count);
        }

        public int IndexOfKey(string key)
        {
            // Uses string ==, so the match is ordinal and case-sensitive. An empty collection or
            // no match gives -1.
            for (int i = 0; i < this.Count; i++)
                if (this[i].ID == key)
                    return i;
            return -1;    
        }

        public void Insert(int index, Landmark value)
        {
            if (this.Map != null)
            {
                value.Map = this.Map;
            }
            InnerList.Insert(index, value);
        }

        public void Remove(Landmark value)
        {
            value.Map = null;
            InnerList.Remove(value);
        }

        public void RemoveAt(int index)
        {
            // A bad index makes the indexer throw ArgumentOutOfRangeException before anything is
            // detached or removed.
            this[index].Map = null;
            InnerList.RemoveAt(index);
        }

        public void RemoveKey(string key)
        {
            int iIndex = this.IndexOfKey(key);
            // A key that matches nothing is ignored rather than raising an exception.
            if (iIndex > -1)
                this.RemoveAt(iIndex);
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            // Enumerates a snapshot array, so callers may add or remove landmarks inside a foreach
            // without invalidating the enumerator. Changes made during the loop are not seen by
            // it.
            Landmark[] arr = new Landmark[this.Count];
            this.CopyTo(arr, 0);
            return arr.GetEnumerator();
        }

        #endregion

        #region ICollection Members

        public void CopyTo(Array array)
        {
            InnerList.CopyTo(array);
        }

        public void CopyTo(Array array, int arrayIndex)
        {
            InnerList.CopyTo(array, arrayIndex);
        }

        public void CopyTo(int index, Array array, int arrayIndex, int count)
        {
            InnerList.CopyTo(index, array, arrayIndex, count);
        }

        #endregion
        
        #region IList Members

        int IList.Add(object value)
        {
            // Null and values of other types are not added; they yield -1 instead of an exception.
            if (value is Landmark)
                return Add(value as Landmark);
            return -1;
        }

        bool IList.Contains(object value)
        {
            if (value is Landmark)
            {
                return this.Contains(value as Landmark);
            }
            return false;
        }

        int IList.IndexOf(object value)
        {
            if (value is Landmark)
            {
                return this.IndexOf(value as Landmark);
            }
            return -1;
        }

        void IList.Insert(int index, object value)
        {
            // Values that are not Landmarks are dropped without an exception.
            if (value is Landmark)
            {
                this.Insert(index, value as Landmark);
            }
        }

        void IList.Remove(object value)
        {
            if (value is Landmark)
            {
                this.Remove(value as Landmark);
            }
        }

        void IList.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set
            {
                // Assigning a non-Landmark leaves the slot unchanged.
                if (value is Landmark)
                {
                    this[index] = value as Landmark;
                }
            }
        }
        #endregion
    }
}
