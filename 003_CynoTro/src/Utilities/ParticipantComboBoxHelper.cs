/*
 * Presents a list of IParticipacaoProva objects to a combo box as read-only display items. The
 * indexer and the enumerator wrap each stored participant in a new ParticipantDisplayHelper on
 * every access, and that helper's Display text is the vehicle ID followed by the pilot name in
 * brackets. Because the wrappers are rebuilt on each read, every access can repeat the pilot
 * lookup.
 */
using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.ClassDefinition.Pilotos;

namespace CynoTro.Utilities
{
    public class ParticipantComboBoxHelper : IList
    {
        /// <summary>
        /// Wraps one participation and builds its display text from the vehicle ID and an optional
        /// pilot name.
        /// </summary>
        public class ParticipantDisplayHelper
        {
            private IParticipacaoProva pPP;
            private int pID;
            private string pVehicle;
            private string pPilot;

            public ParticipantDisplayHelper(IParticipacaoProva pp)
            {
                this.pPP = pp;

                this.pID = pp.VeiculoID;
                this.pVehicle = pp.VeiculoID.ToString();
                this.pPilot = string.Empty;

                try
                {
                    // The pilot is looked up only when PilotoID is positive. Any exception is
                    // swallowed, so the item still shows the vehicle ID alone.
                    if (pp.PilotoID > 0)
                    {
                        SRODL.Interfaces.Piloto.IBLPiloto pBL = new SRBL.Pilotos.BLPiloto();
                        IPiloto piloto = pBL.GetPilotoByID(pp.PilotoID);

                        this.pPilot = piloto.Nome;
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Exposes the vehicle ID, not a participation ID.
            /// </summary>
            public int ID
            {
                get { return this.pID; }
            }

            public String Display
            {
                get
                {
                    return GetFormatedParticipant(pVehicle, pPilot);
                }
            }

            public IParticipacaoProva Value
            {
                get { return this.pPP; }
            }

            /// <summary>
            /// For example, vehicle "12" and pilot "N" give "12 (N)". A blank or whitespace-only
            /// pilot gives just "12".
            /// </summary>
            public static String GetFormatedParticipant(String vehicle, String pilot)
            {
                String display = "";

                if (pilot.Trim().Length > 0)
                {
                    display = string.Format("{0} ({1})", vehicle, pilot);
                }
                else
                {
                    display = string.Format("{0}", vehicle);
                }

                return display;
            }
        }

        public class ParticipantComboBoxHelperEnumerator : IEnumerator
        {
            private int index;
            private int startIndex;
            private int stopIndex;
            private IList array;

            /// <summary>
            /// With index 0 and count 3, the position starts at -1. The first three MoveNext calls
            /// land on 0, 1 and 2 and return true, and the fourth reaches 3 and returns false.
            /// </summary>
            public ParticipantComboBoxHelperEnumerator(IList array, int index, int count)
            {
                this.array = array;
                this.index = index - 1;
                this.startIndex = index;
                this.stopIndex = index + count;
            }

            public Object Current
            {
                get
                {
                    // Before the first MoveNext, or after the range is exhausted, reading Current
                    // throws.
                    if ((this.index < this.startIndex) || (this.index >= this.stopIndex))
                    {
                        throw new InvalidOperationException();
                    }

                    return (new ParticipantDisplayHelper((IParticipacaoProva)this.array[this.index]));
                }
            }

            public bool MoveNext()
            {
                this.index++;

                if (this.index >= this.stopIndex)
                {
                    return false;
                }

                return true;
            }
            public void Reset()
            {
                this.index = this.startIndex - 1;
            }
        }

        private IList pParticipants;

        public ParticipantComboBoxHelper(IList array)
        {
            this.pParticipants = array;
        }

        public bool IsFixedSize
        {
            get { return (this.pParticipants.IsFixedSize); }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Reads wrap the stored item in a display helper. Writes do nothing.
        /// </summary>
        public Object this[int index]
        {
            get
            {
                return (new ParticipantDisplayHelper((IParticipacaoProva)pParticipants[index]));
            }
            set
            {
            }
        }

        public int Count
        {
            get { return (this.pParticipants.Count); }
        }

        public bool IsSynchronized
        {
            get { return (this.pParticipants.IsSynchronized); }
        }

        public Object SyncRoot
        {
            get { return (this.pParticipants.SyncRoot); }
        }

        /// <summary>
        /// Mutating members are no-ops. Add returns -1 to signal that nothing was added.
        /// </summary>
        public int Add(Object value)
        {
            return -1;
        }

        public void Clear()
        {
        }

        /// <summary>
        /// Contains and IndexOf search the raw participant list, so they match IParticipacaoProva
        /// objects, not the display helpers returned by the indexer.
        /// </summary>
        public bool Contains(Object value)
        {
            return (this.pParticipants.Contains(value));
        }

        public int IndexOf(Object value)
        {
            return (this.pParticipants.IndexOf(value));
        }

        public void Insert(int index, Object value)
        {
        }

        public void Remove(Object value)
        {
        }

        public void RemoveAt(int index)
        {
        }

        /// <summary>
        /// Copies the raw participants, not the display helpers.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            this.pParticipants.CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return (new ParticipantComboBoxHelperEnumerator(pParticipants, 0, pParticipants.Count));
        }
    }
}
