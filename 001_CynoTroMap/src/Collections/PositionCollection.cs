using System;
using System.Collections;

namespace CynoTro.Map.Collections
{
	/// <summary>
	/// PositionCollection class.
	/// </summary>
    public class PositionCollection : CollectionBase
	{
		/// <summary>
		/// PositionCollection.
		/// </summary>
		public PositionCollection() : base()
		{
		}
		
		/// <summary>
		/// PositionCollection.
		/// </summary>
		public PositionCollection( int capacity ) : base( capacity )
		{
		}

		/// <summary>
		/// Position Indexer.
		/// </summary>
		public Position this[ int index ]
		{
			get
			{
				// The cast throws InvalidCastException if an item of another type was stored
				// through the non-generic IList interface.
				return ( Position )InnerList[ index ];
			}
			set
			{
				InnerList[ index ]		= value;
			}
		}

		/// <summary>
		/// Add.
		/// </summary>
		public int Add( Position value )
		{
			// This writes to InnerList directly, so the CollectionBase OnInsert/OnValidate hooks
			// are bypassed. The return value is the new item's index.
			return InnerList.Add( value );
		}

		/// <summary>
		/// Clear.
		/// </summary>
		public new void Clear()
		{
			// Unlike the other members, base.Clear does run the CollectionBase OnClear hooks.
			base.Clear();
		}
		
		/// <summary>
		/// Contains.
		/// </summary>
		public bool Contains( Position value )
		{
			return InnerList.Contains( value );
		}

		/// <summary>
		/// IndexOf.
		/// </summary>
		public int IndexOf( Position value )
		{
			return InnerList.IndexOf( value );
		}

		/// <summary>
		/// IndexOf.
		/// </summary>
		public int IndexOf( Position value, int startIndex )
		{
			return InnerList.IndexOf( value, startIndex );
		}

		/// <summary>
		/// IndexOf.
		/// </summary>
		public int IndexOf( Position value, int startIndex, int count )
		{
			return InnerList.IndexOf( value, startIndex, count );
		}

		/// <summary>
		/// Insert.
		/// </summary>
		public void Insert( int index, Position value )
		{
			InnerList.Insert( index, value );
		}

		/// <summary>
		/// Remove.
		/// </summary>
		public void Remove( Position value )
		{
			// Only the first match is removed, and a missing item is ignored without an error.
			InnerList.Remove( value );
		}

		/// <summary>
		/// RemoveAt.
		/// </summary>
		public new void RemoveAt( int index )
		{
			// This hides CollectionBase.RemoveAt and skips its OnRemove hooks.
			InnerList.RemoveAt( index );
		}
	}
}
