/*
 * Keeps an ordered list of Vehicle objects in a private ArrayList, reachable both through typed
 * members and through explicit IList members that accept only Vehicle values. A collection created
 * for a MapControl gives that map to each vehicle on Add or Insert. Remove, RemoveAt and Clear set
 * the vehicle's map back to null. Vehicles can be looked up by their string ID with a first-match
 * linear search. Enumeration walks a copied array rather than the live list.
 */
using System;
using System.Collections;

namespace CynoTro.Map.Collections
{
    public class VehicleCollection : IList
    {
        #region Members

        /// <summary>
        /// Stays null for the public constructors. Added vehicles then keep their existing map,
        /// because Add and Insert only assign a non-null map.
        /// </summary>
        private MapControl pMap;
        private ArrayList innerList;

        #endregion

        #region Constructor

        public VehicleCollection()
        {
            innerList = new ArrayList();
        }

        public VehicleCollection(int capacity)
        {
            innerList = new ArrayList(capacity);
        }

        internal VehicleCollection(MapControl map)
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
            // Affects only vehicles added or inserted afterwards; current members are not
            // reassigned.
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

        public Vehicle this[int index]
        {
            get { return InnerList[index] as Vehicle; }
            set { InnerList[index] = value; }
        }

        /// <summary>
        /// Null when the ID is not present. If several vehicles share an ID, the first in list
        /// order is returned.
        /// </summary>
        public Vehicle this[string ID]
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

        public int Add(Vehicle value)
        {
            if (this.Map != null)
            {
                value.Map = this.Map;
            }
            return InnerList.Add(value);
        }

        public void Clear()
        {
            // Vehicles lose their map reference before the list is cleared, so they no longer
            // point at this map.
            foreach (Vehicle iVeh in this)
                iVeh.Map = null;
            
            InnerList.Clear();
        }

        public bool Contains(Vehicle value)
        {
            return InnerList.Contains(value);
        }

        public int IndexOf(Vehicle value)
        {
            return InnerList.IndexOf(value);
        }

        public int IndexOf(Vehicle value, int startIndex)
        {
            return InnerList.IndexOf(value, startIndex);
        }

        public int IndexOf(Vehicle value, int startIndex, int count)
        {
            return InnerList.IndexOf(value, startIndex, count);
        }

        public int IndexOfKey(string key)
        {
            // Ordinal, case-sensitive comparison through string ==. Returns -1 for an empty list
            // or when nothing matches.
            for (int i = 0; i < this.Count; i++)
                if (this[i].ID == key)
                    return i;
            return -1;    
        }

        public void Insert(int index, Vehicle value)
        {
            if (this.Map != null)
            {
                value.Map = this.Map;
            }
            InnerList.Insert(index, value);
        }

        public void Remove(Vehicle value)
        {
            value.Map = null;
            InnerList.Remove(value);
        }

        public void RemoveAt(int index)
        {
            // An out-of-range index throws from the indexer here, so the list is left untouched.
            this[index].Map = null;
            InnerList.RemoveAt(index);
        }

        public void RemoveKey(string key)
        {
            int iIndex = this.IndexOfKey(key);
            // Unknown keys do nothing.
            if (iIndex > -1)
                this.RemoveAt(iIndex);
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            // Copying into an array first means a foreach over this collection keeps working if
            // the loop body adds or removes vehicles. The loop sees the contents as they were when
            // it started.
            Vehicle[] arr = new Vehicle[this.Count];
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
            // Null or a non-Vehicle returns -1 and leaves the list unchanged.
            if (value is Vehicle)
                return Add(value as Vehicle);
            return -1;
        }

        bool IList.Contains(object value)
        {
            if (value is Vehicle)
            {
                return this.Contains(value as Vehicle);
            }
            return false;
        }

        int IList.IndexOf(object value)
        {
            if (value is Vehicle)
            {
                return this.IndexOf(value as Vehicle);
            }
            return -1;
        }

        void IList.Insert(int index, object value)
        {
            // Non-Vehicle values are ignored without an exception.
            if (value is Vehicle)
            {
                this.Insert(index, value as Vehicle);
            }
        }

        void IList.Remove(object value)
        {
            if (value is Vehicle)
            {
                this.Remove(value as Vehicle);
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
                // A non-Vehicle assignment is ignored and the slot keeps its current value.
                if (value is Vehicle)
                {
                    this[index] = value as Vehicle;
                }
            }
        }
        #endregion
    }
}
