/*
 * Provides display helpers for Windows Forms: text masking, a lookup of the radar zone that covers
 * a route position, and two read-only list adapters for combo boxes. Each adapter wraps an
 * existing IList of SIM cards or cheques. On every indexer read or enumeration step it builds a
 * new display object from the element, so the control shows an ID and a Display string rather than
 * the domain object. Count, copy and synchronization queries go straight to the wrapped list, so
 * the adapter reflects that list's current contents.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SRDAL;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Rotas;
using SRODL.ClassDefinition.Recibos;
using System.Text.RegularExpressions;

namespace CynoTro.Utilities
{
    /// <summary>
    /// Class with auxiliary methods in the data presentation
    /// </summary>
    public sealed class Utils
    {
        /// <summary>
        /// Matches any single character other than an asterisk. It is static and compiled once, so
        /// every MaskString call shares it.
        /// </summary>
        private static readonly Regex replaceExpression = new Regex("[^\\*]", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        /// <summary>
        /// Replaces every character of the value with an asterisk when masking is requested
        /// </summary>
        /// <param name="value">Text to mask</param>
        /// <param name="mask">Whether the text should be masked</param>
        /// <returns>The masked text, or the original text when no masking is requested</returns>
        public static string MaskString(string value, bool mask)
        {
            // An unmasked request returns the same reference unchanged, so a null value passes
            // through here without error.
            if (!mask)
                return value;

            // Each non-asterisk character becomes one asterisk and existing asterisks stay, so the
            // result always has the input's length, for example "ab*c" becomes "****".
            return replaceExpression.Replace(value, "*");
        }

        /// <summary>
        /// Searchs the radar zone associated with the Route position
        /// </summary>
        /// <param name="radarZones">Radar zones to search</param>
        /// <param name="rotaPos">Route position</param>
        /// <returns>The zone ID, or -1 when no zone covers the position</returns>
        public static int GetRadarZoneID(ArrayList radarZones, IRota rotaPos)
        {
            // Each element is cast to IZonaRadar, so a list holding any other type throws
            // InvalidCastException once the loop reaches it.
            foreach (IZonaRadar zonaRadar in radarZones)
            {
                // Both bounds are inclusive and the first zone in list order wins when zones
                // overlap, for example a zone spanning 10 to 20 matches PosicaoID 10 and 20 but
                // not 21.
                if (rotaPos.PosicaoID >= zonaRadar.PosicaoInicio && rotaPos.PosicaoID <= zonaRadar.PosicaoFim)
                    return zonaRadar.ZonaID;
            }

            // Reached for an empty list or when no zone covers the position.
            return -1;
        }
    }

    /// <summary>
    /// Implementação de Interface para ObjectCollection para ComboBox SIMCards
    /// </summary>
    public class SIMCardComboBoxHelper : System.Collections.IList
    {
        /// <summary>
        /// The wrapped list of ICartaoSIM objects, which this adapter only reads and never copies.
        /// </summary>
        private IList pSIMCards;
        public SIMCardComboBoxHelper(IList array)
        {
            pSIMCards = array;
        }

        #region IList Members

        public bool IsFixedSize
        {
            get { return pSIMCards.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Each read builds a new SIMCardDisplayHelper, so two reads of the same index give
        /// distinct objects with equal ID and Display.
        /// </summary>
        public object this[int index]
        {
            get
            {
                return new SIMCardDisplayHelper((ICartaoSIM)pSIMCards[index]);
            }
            set
            {

            }
        }

        public int Add(object value)
        {
            return -1;
        }

        public void Clear()
        {

        }

        public bool Contains(object value)
        {
            return pSIMCards.Contains(value);
        }

        public int IndexOf(object value)
        {
            return pSIMCards.IndexOf(value);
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

        public bool IsSynchronized
        {
            get { return pSIMCards.IsSynchronized; }
        }

        public int Count
        {
            get { return pSIMCards.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            pSIMCards.CopyTo(array, index);
        }

        public object SyncRoot
        {
            get { return pSIMCards.SyncRoot; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            // Enumerates the whole wrapped list, from position 0 for Count elements, using the
            // count taken when enumeration starts.
            return new SIMCardComboBoxHelperEnumerator(pSIMCards, 0, pSIMCards.Count);
        }

        /// <summary>
        /// Walks a window of the list from startIndex up to but not including stopIndex, wrapping
        /// each element as it is read.
        /// </summary>
        public class SIMCardComboBoxHelperEnumerator : IEnumerator
        {
            private int index;
            private int startIndex;
            private int stopIndex;
            private IList array;

            public SIMCardComboBoxHelperEnumerator(IList array, int index, int count)
            {
                this.array = array;
                // Starts one before the window, so MoveNext must be called before Current, as
                // IEnumerator requires.
                this.index = index - 1;
                this.startIndex = index;
                this.stopIndex = index + count;
            }

            public object Current
            {
                get
                {
                    // Guards reads made before the first MoveNext or after MoveNext has returned
                    // false.
                    if (index < startIndex || index >= stopIndex)
                    {
                        throw new InvalidOperationException();
                    }
                    return new SIMCardDisplayHelper((ICartaoSIM)array[index]);
                }
            }

            public bool MoveNext()
            {
                // With a count of 3 the index moves -1 to 0, 1 and 2, each returning true, then to
                // 3, which returns false.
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
        }

        #endregion

        /// <summary>
        /// Captures the card's ID, number and name when it is built, so later changes to the card
        /// do not show in this object.
        /// </summary>
        public class SIMCardDisplayHelper
        {
            private int pID;
            private string pNumber;
            private string pName;

            public SIMCardDisplayHelper(ICartaoSIM simCard)
            {
                pID = simCard.PK_ID;
                pNumber = simCard.Numero;
                pName = simCard.Nome;
            }

            public int ID
            {
                get { return pID; }
            }

            public string Display
            {
                get
                {
                    return GetFormatedSIMCard(pNumber, pName);
                }
            }

            /// <summary>
            /// With a name of "Main" the result is "123 (Main)". With a blank or whitespace-only
            /// name it is just "123". Trim on a null name throws NullReferenceException.
            /// </summary>
            public static string GetFormatedSIMCard(string number, string name)
            {
                string retValue = "";
                if (name.Trim().Length > 0)
                    retValue = string.Format("{0} ({1})", number, name);
                else
                    retValue = string.Format("{0}", number);

                return retValue;
            }
        }
    }

    /// <summary>
    /// Implementação de Interface para ObjectCollection para ComboBox PledgeChecks
    /// </summary>
    public class PledgeCheckComboBoxHelper : System.Collections.IList
    {
        /// <summary>
        /// The wrapped list of ICheque objects, which this adapter only reads.
        /// </summary>
        private IList pPledgeChecks;
        public PledgeCheckComboBoxHelper(IList array)
        {
            pPledgeChecks = array;
        }

        #region IList Members

        public bool IsFixedSize
        {
            get { return pPledgeChecks.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Each read wraps the cheque at that index in a new PledgeCheckDisplayHelper.
        /// </summary>
        public object this[int index]
        {
            get
            {
                return new PledgeCheckDisplayHelper((ICheque)pPledgeChecks[index]);
            }
            set
            {

            }
        }

        public int Add(object value)
        {
            return -1;
        }

        public void Clear()
        {

        }

        public bool Contains(object value)
        {
            return pPledgeChecks.Contains(value);
        }

        public int IndexOf(object value)
        {
            return pPledgeChecks.IndexOf(value);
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

        public bool IsSynchronized
        {
            get { return pPledgeChecks.IsSynchronized; }
        }

        public int Count
        {
            get { return pPledgeChecks.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            pPledgeChecks.CopyTo(array, index);
        }

        public object SyncRoot
        {
            get { return pPledgeChecks.SyncRoot; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            // Covers the full wrapped list, in the same way as the SIM card enumerator.
            return new PledgeCheckComboBoxHelperEnumerator(pPledgeChecks, 0, pPledgeChecks.Count);
        }

        /// <summary>
        /// Follows the same index rules as the SIM card enumerator, but wraps each element as a
        /// cheque.
        /// </summary>
        public class PledgeCheckComboBoxHelperEnumerator : IEnumerator
        {
            private int index;
            private int startIndex;
            private int stopIndex;
            private IList array;

            public PledgeCheckComboBoxHelperEnumerator(IList array, int index, int count)
            {
                this.array = array;
                this.index = index - 1;
                this.startIndex = index;
                this.stopIndex = index + count;
            }

            public object Current
            {
                get
                {
                    if (index < startIndex || index >= stopIndex)
                    {
                        throw new InvalidOperationException();
                    }
                    return new PledgeCheckDisplayHelper((ICheque)array[index]);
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
        }

        #endregion

        /// <summary>
        /// Keeps the cheque itself as well as a copy of its ID, number and bearer. The observation
        /// text is read from the cheque on each Display call.
        /// </summary>
        public class PledgeCheckDisplayHelper
        {
            private ICheque pCheck;
            private int pID;
            private string pNumber;
            private string pBearer;

            public PledgeCheckDisplayHelper(ICheque check)
            {
                pCheck = check;
                pID = check.ChequeID;
                pNumber = check.Numero;
                pBearer = check.Titular;
            }

            public int ID
            {
                get { return pID; }
            }

            public string Display
            {
                get
                {
                    // Number and bearer come from construction time, but Obs is read live, so an
                    // edited observation appears on the next Display read.
                    return GetFormatedPledgeCheck(pNumber, pBearer, pCheck.Obs);
                }
            }

            /// <summary>
            /// Gives back the same cheque object that was passed to the constructor.
            /// </summary>
            public ICheque Value
            {
                get
                {
                    return pCheck;
                }
            }

            /// <summary>
            /// The bearer comes first and the number goes in parentheses, for example bearer "B"
            /// and number "17" give "B (17)". A blank number gives just "B".
            /// </summary>
            public static string GetFormatedPledgeCheck(string number, string bearer)
            {
                string retValue = "";
                if (number.Trim().Length > 0)
                    retValue = string.Format("{0} ({1})", bearer, number);
                else
                    retValue = string.Format("{0}", bearer);

                return retValue;
            }

            public static string GetFormatedPledgeCheck(string number, string bearer, string obs)
            {
                string retValue = "";
                // Only the number is trimmed. Any non-empty observation, even whitespace, is
                // shown, for example "B (17 [x])". If the number is blank the observation is
                // dropped and only the bearer is returned.
                if ((number.Trim().Length > 0) && (obs.Length > 0))
                    retValue = string.Format("{0} ({1} [{2}])", bearer, number, obs);
                else if (number.Trim().Length > 0)
                    retValue = string.Format("{0} ({1})", bearer, number);
                else
                    retValue = string.Format("{0}", bearer);

                return retValue;
            }
        }
    }
}
