/*
 * Stores RadarZone objects in CollectionBase's inner list and finds them by numeric ID. The typed
 * members write straight to InnerList. The string indexer parses its argument as an integer and
 * hands it to Find, which scans in order and returns the first zone with that ID.
 */
using System;
using System.Collections;

namespace CynoTro.Map.Collections
{
    public class RadarZoneCollection : CollectionBase
    {
        #region Constructor

        public RadarZoneCollection()
        {
        }

        public RadarZoneCollection(int capacity):base(capacity)
        {
        }

        #endregion

        #region Properties

        public RadarZone this[int index]
        {
            get { return (RadarZone)this.InnerList[index]; }
            set { this.InnerList[index] = value; }
        }

        public RadarZone this[string ID]
        {
            get 
            {
                // A null or empty ID yields null instead of an exception.
                if (!string.IsNullOrEmpty(ID))
                {
                    int iID = -1;
                    try
                    {
                        // int.Parse accepts surrounding whitespace and a leading sign, and any
                        // failure, format or overflow, becomes ArgumentException. For example,
                        // "-3" parses, but Find then returns null because RadarZone rejects
                        // negative IDs.
                        iID = int.Parse(ID);
                    }
                    catch(Exception)
                    {
                        throw new System.ArgumentException("Invalid ID");
                    }
                    return this.Find(iID);
                }
                return null;
            }
        }

        #endregion

        #region Methods

        public new int Add(RadarZone value)
        {
            return this.InnerList.Add(value);
        }

        public new void Clear()
        {
            base.Clear();
        }

        public bool Contains(RadarZone value)
        {
            return this.InnerList.Contains(value);
        }

        public int IndexOf(RadarZone value)
        {
            return this.InnerList.IndexOf(value);
        }

        public int IndexOf(RadarZone value, int startIndex)
        {
            return this.InnerList.IndexOf(value, startIndex);
        }

        public int IndexOf(RadarZone value, int startIndex, int count)
        {
            return this.InnerList.IndexOf(value, startIndex, count);
        }

        public void Insert(int index, RadarZone value)
        {
            this.InnerList.Insert(index, value);
        }

        public new void Remove(RadarZone value)
        {
            this.InnerList.Remove(value);
        }

        public new void RemoveAt(int index)
        {
            this.InnerList.RemoveAt(index);
        } 
        #endregion

        /// <summary>
        /// Linear scan: with duplicate IDs the earliest zone wins, and no match gives null.
        /// </summary>
        public RadarZone Find(int id)
        {
            foreach (RadarZone iRadar in this)
                if (iRadar.ID == id)
                    return iRadar;
            return null;
        }
    }
}
