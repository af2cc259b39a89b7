/*
 * Presents a list of phone-code records as a read-only IList whose indexer and enumerator yield
 * display wrappers rather than the raw items. Each read casts the stored item to IIndicativo and
 * wraps it in a new CPIDDisplayHelper, which holds the ID and a text combining country name and
 * phone code. Count, synchronization members, Contains, IndexOf and CopyTo pass straight through
 * to the wrapped list. Enumeration goes through a nested enumerator over the range from zero to
 * the list's count.
 */
using System;
using System.Collections.Generic;

namespace CynoTro.Utilities
{
    public class CountryPhoneIDHelper:System.Collections.IList
    {
        /// <summary>
        /// Held by reference; items must cast to IIndicativo when read through the indexer or
        /// enumerator, or an InvalidCastException is thrown.
        /// </summary>
        private System.Collections.IList pCPID;

        public CountryPhoneIDHelper(System.Collections.IList array)
        {
            pCPID = array;
        }
        #region IList Members

        public bool IsFixedSize
        {
            get { return pCPID.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            // Always reports read-only; Add, Insert, Remove, RemoveAt, Clear and the setter leave
            // the wrapped list untouched.
            get { return true; }
        }

        public object this[int index]
        {
            get
            {
                // A new wrapper is built on every read, so two reads of the same index return
                // distinct objects.
                return new CPIDDisplayHelper((SRODL.ClassDefinition.Provas.IIndicativo)pCPID[index]);
            }
            set
            {
                
            }
        }

        #endregion

        #region ICollection Members

        public int Count
        {
            get { return pCPID.Count; }
        }

        public bool IsSynchronized
        {
            get { return pCPID.IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return pCPID.SyncRoot; }
        }
        #endregion
        #region IList Members

        public int Add(object value)
        {
            return -1;
        }

        public void Clear()
        {
            
        }

        public bool Contains(object value)
        {
            // Compares against the wrapped list's raw items, not against display wrappers.
            return  pCPID.Contains(value);
        }

        public int IndexOf(object value)
        {
            return pCPID.IndexOf(value);
        }

        public void Insert(int index, object value)
        {
            
        }

        public void Remove(object value)
        {
            
        }

        public void RemoveAt(int index)
        {
            
        }

        #endregion

        #region ICollection Members


        public void CopyTo(Array array, int index)
        {
            // Copies the underlying items, not display wrappers.
            pCPID.CopyTo(array, index); 
        }

        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Count is read once here, so the enumerator's range is fixed when it is created.
            return new CPIDComboBoxHelperEnumerator(pCPID, 0, pCPID.Count);
        }
        #endregion

        /// <summary>
        /// Walks the half-open range from startIndex to stopIndex of the given list, wrapping each
        /// item on access.
        /// </summary>
        public class CPIDComboBoxHelperEnumerator : System.Collections.IEnumerator
        {
            private int index;
            private int startIndex;
            private int stopIndex;
            System.Collections.IList array;
            public CPIDComboBoxHelperEnumerator(System.Collections.IList array, int index, int count)
            {

                this.array = array;
                // Starts one before the first element so the first MoveNext lands on it. For
                // example, index 0 and count 3 give -1 and stopIndex 3; MoveNext then reaches 0, 1
                // and 2, and returns false at 3.
                this.index = index - 1;
                startIndex = index;
                stopIndex = index + count;
            }

            #region IEnumerator Members

            public object Current
            {
                get 
                {
                    // Reading Current before the first MoveNext or after the end throws.
                    if (index < startIndex || index >= stopIndex)
                    {
                        throw new InvalidOperationException();
                    }


                    return 
                        new CPIDDisplayHelper(
                            (SRODL.ClassDefinition.Provas.IIndicativo)array[index]);
                }
            }

            public bool MoveNext()
            {
                index++;
                if (index >= stopIndex)
                {
                    return false;
                }
                return true;
            }

            public void Reset()
            {
                index = startIndex - 1;
            }


            #endregion
        }

        /// <summary>
        /// Copies PK_ID, Codigo and Pais at construction, so later changes to the source record do
        /// not show here.
        /// </summary>
        public class CPIDDisplayHelper
        {
            private int pID;
            private string pPhoneID;
            private string pCountryName;
            
            public CPIDDisplayHelper(SRODL.ClassDefinition.Provas.IIndicativo cpid)
            {
                pID = cpid.PK_ID;
                pPhoneID = cpid.Codigo;
                pCountryName = cpid.Pais;
            }

            public int ID
            {
                get
                {
                    return pID;
                }
            }
            public string Display
            {
                get
                {
                    return GetFormatedCPID(pPhoneID, pCountryName);
                }
            }

            /// <summary>
            /// For example, "Portugal" and "351" give "Portugal (351)", while a blank or
            /// whitespace-only country name gives just "351".
            /// </summary>
            public static string GetFormatedCPID(string phoneID, string countryName)
            {
                string cpid = "";
                if (countryName.Trim().Length > 0)
                {
                    cpid = string.Format("{0} ({1})", countryName, phoneID);
                }
                else
                {
                    cpid = string.Format("{0}", phoneID);
                }

                return cpid;
            }
        }

    }
}
