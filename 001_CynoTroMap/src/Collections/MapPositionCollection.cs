/*
 * Keeps an ordered list of MapPosition objects in which each member records its own slot number
 * and the collection holding it. Add, Insert, Remove, RemoveAt and the indexer setter keep both
 * values in step with the member's slot. A MapPosition reports visibility changes by that slot to
 * the collection's owning Route. The owning Route is set only through the internal constructor.
 */
using System;
using System.Collections;

namespace CynoTro.Map.Collections
{
    public class MapPositionCollection : CollectionBase
    {
        #region Members

        /// <summary>
        /// Route that receives visibility changes from members. It is null for the public
        /// constructors, in which case members notify nothing.
        /// </summary>
        private Route pOwner;

        #endregion

        #region Costructor

        internal MapPositionCollection(Route owner)
        {
            pOwner = owner;            
        }

        public MapPositionCollection()
        {
        }

        public MapPositionCollection(int capacity) : base(capacity)
        {
        }

        #endregion

        #region Properties

        public MapPosition this[int index]
        {
            get { return (MapPosition)this.InnerList[index]; }
            set 
            {
                // The replaced member is detached before the new one takes the slot. For example,
                // replacing slot 2 gives the old item Index -1 and no owner, and the new item
                // Index 2.
                MapPosition iMap = (MapPosition)this.InnerList[index];
                iMap.Index = -1;
                iMap.OwnerCollection = null;
                value.Index = index;
                value.OwnerCollection = this;
                this.InnerList[index] = value; 
            }
        }

        internal Route Owner
        {
            get { return pOwner; }
        }
        #endregion

        #region Methods
        
        public int Add(MapPosition value)
        {
            // ArrayList.Add returns the new slot, which equals the old Count. For example, adding
            // to a 3-item list gives Index 3.
            int iIndex = this.InnerList.Add(value);
            this[iIndex].Index = iIndex;
            this[iIndex].OwnerCollection = this;
            return iIndex;
        }

        public new void Clear()
        {
            base.Clear();
        }

        public bool Contains(MapPosition value)
        {
            return this.InnerList.Contains(value);
        }

        public int IndexOf(MapPosition value)
        {
            return this.InnerList.IndexOf(value);
        }

        public int IndexOf(MapPosition value, int startIndex)
        {
            return this.InnerList.IndexOf(value, startIndex);
        }

        public int IndexOf(MapPosition value, int startIndex, int count)
        {
            return this.InnerList.IndexOf(value, startIndex, count);
        }

        public void Insert(int index, MapPosition value)
        {
            // Insert shifts the later members, so their stored Index values are renumbered to
            // match their new slots.
            this.InnerList.Insert(index, value);
            // For example, inserting X at 1 into [A, B, C] gives X=1, B=2 and C=3, while A keeps
            // 0.
            value.Index = index;
            for (int i = index + 1; i < this.InnerList.Count; i++)
                ((MapPosition)this.InnerList[i]).Index = i;
            value.OwnerCollection = this;
        }

        public void Remove(MapPosition value)
        {
            value.Index = -1;
            value.OwnerCollection = null;
            this.InnerList.Remove(value);
            // The removed member's former slot is not known here, so every remaining member is
            // renumbered from 0.
            for (int i = 0; i < this.InnerList.Count; i++)
                ((MapPosition)this.InnerList[i]).Index = i;
        }

        /// <summary>
        /// An out-of-range index throws ArgumentOutOfRangeException from the first list access,
        /// before any member changes.
        /// </summary>
        public void RemoveAt(int index)
        {
            ((MapPosition)this.InnerList[index]).Index = -1;
            ((MapPosition)this.InnerList[index]).OwnerCollection = null;
            // Removing also shifts the later members, so their Index is renumbered.
            this.InnerList.RemoveAt(index);
            for (int i = index; i < this.InnerList.Count; i++)
                ((MapPosition)this.InnerList[i]).Index = i;
        }

        #endregion
    }
}
