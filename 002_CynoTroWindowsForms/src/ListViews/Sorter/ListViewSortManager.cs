/*
 * Attaches to a ListView and sorts it when a column header is clicked. Each column maps to a
 * sorter type in Sorters. The sorter is built by reflection with a column index and an ascending
 * flag, then assigned as the list's item sorter. pSortedColumn, pSortOrder and pSortEnabled are
 * shared by the properties and the Sort overloads. Header sort arrows are set through native
 * header messages. The static constructor checks once whether comctl32 is version 6 or later. If
 * it is not, 8x8 arrow bitmaps are placed in the header's image list instead of the native sort
 * arrows.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Windows.Forms.Utilities;
using System.Drawing;

namespace CynoTro.Windows.Forms.ListViews.Sorter
{
	public class ListViewSortManager : Component
	{
		#region Statics
		
		/// <summary>
		/// Evaluated once per process; every instance then uses the same arrow strategy.
		/// </summary>
		static  ListViewSortManager() {		pUseCustomArrows= ! ComCtlDllSupportsArrows(); }
		private static bool pUseCustomArrows;

		#endregion Statics

		#region Fields

		private ImageList pImageList;
		private IContainer components;

		#endregion Fields

		#region Methods
		
		public ListViewSortManager()
		{
			InitializeComponent();
			pSortEnabled		= true;
			pSortedColumn		= 0;
			pSortOrder			= SortOrder.None;
		}

		public ListViewSortManager(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
			pSortEnabled		= true;
			pSortedColumn		= 0;
			pSortOrder			= SortOrder.None;
		}
		#endregion Methods

		#region Properties
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool SortEnabled
		{
			// Always reports false in design mode, so no sorting or header changes occur in the
			// designer.
			get { return pSortEnabled && ! DesignMode; }
			set
			{
				if (ListView != null)
				{
					// If currently disabled, save settings...
					if (value && ! SortEnabled)
					{
						SetHeaderIcon(ListView, SortedColumn, SortOrder);
						ListView.ListViewItemSorter = (Sorters == null) ? null : (ListViewBaseSorter) Activator.CreateInstance(Sorters[SortedColumn], new object[] {SortedColumn, (SortOrder == SortOrder.Ascending)});
					}
					// ...else if currently enabled, restore settings
					else if (! value && SortEnabled)
					{
						SetHeaderIcon(ListView, SortedColumn, SortOrder.None);
						ListView.ListViewItemSorter = null;
					}
				}
				// Assigned last because the branches above compare value against the current
				// state.
				pSortEnabled = value;
			}
		}
		private bool pSortEnabled;

		[Description("Managed ListView.")]
		[Category("ListView")]
		[DefaultValue(null)]
		public ListView ListView
		{
			get { return pListView; }
			set
			{
				// Unsubscribing the previous ListView first keeps a reassigned manager from
				// sorting two lists.
				if (pListView != null)
				{
					pListView.ColumnClick -= new ColumnClickEventHandler(pListView_ColumnClick);
				}
				pListView = value;
				if (pListView != null)
				{
					pListView.ColumnClick += new ColumnClickEventHandler(pListView_ColumnClick);
					if (pUseCustomArrows)
					{
						// Image index 0 is the ascending arrow and index 1 the descending one,
						// matching the iImage computed in SetHeaderIcon.
						pImageList = new ImageList();
						pImageList.ImageSize			= new Size(8,8);
						pImageList.TransparentColor		= System.Drawing.Color.Magenta;
						pImageList.Images.Add(GetCustomArrow(true));
						pImageList.Images.Add(GetCustomArrow(false));
						// Reading ListView.Handle forces the native list to be created so its
						// header handle can be fetched.
						IntPtr hHeader					= Win32API.SendMessage(ListView.Handle, Win32API.LVM.LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
						Win32API.SendMessage(hHeader, Win32API.HDM.HDM_SETIMAGELIST, IntPtr.Zero, pImageList.Handle);
					}
				}
			}
		}
		private ListView pListView;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Type[] Sorters		
		{
			get { return pSorters; }
			set { pSorters = value; }
		}
		private System.Type[] pSorters;
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SortedColumn
		{
			get { return pSortedColumn; }
			set
			{
				if (pSortedColumn != value)
				{
					pSortedColumn = value;
					if (SortEnabled)
					{
						Sort();
					}
				}
			}
		}
		private int pSortedColumn;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SortOrder SortOrder
		{
			get { return pSortOrder; }
			set
			{
				if (pSortOrder != value)
				{
					pSortOrder = value;
					if (SortEnabled)
					{
						Sort();
					}
				}
			}
		}
		private SortOrder pSortOrder;

		#endregion Properties
		#region Methods
		
		public Type GetColumnSorter(int column)
		{
			if (pSorters == null)		{ throw new NullReferenceException("Sorters"); }
			if (column < 0 || column >= pSorters.Length)	{ throw new ArgumentOutOfRangeException("column"); }
			return Sorters[column];
		}
		public void SetColumnSorter(int column, Type sorter)
		{
			if (pSorters == null)		{ throw new NullReferenceException("Sorters"); }
			if (sorter == null)			{ throw new ArgumentNullException("sorter"); }
			if (column < 0 || column >= pSorters.Length)	{ throw new ArgumentOutOfRangeException("column"); }
			if (! sorter.IsSubclassOf(typeof(ListViewBaseSorter)))	{ throw new ArgumentException("sorter must inherit ListViewBaseSorter"); }
			
			pSorters[column] = sorter;
			// Re-sorting when the replaced sorter belongs to the active column puts the new
			// comparison into effect at once.
			if (SortedColumn == column)	{ Sort(column, SortOrder); }
		}
		#endregion Methods
		#region Methods
		
		public void Sort()
		{
			Sort(SortedColumn, SortOrder);
		}
		/// <summary>
		/// Used for header clicks: returns silently when no Sorters are set. A different column
		/// starts Ascending. The same column flips Ascending to Descending, and Descending or None
		/// to Ascending. For example, clicking column 2 twice while column 0 is sorted gives
		/// Ascending then Descending.
		/// </summary>
		public void Sort(int column)
		{
			if (pSorters == null)	{ return; }
			if (column < 0 || column >= pSorters.Length)	{ throw new ArgumentOutOfRangeException("column"); }
			Sort(column, (column != SortedColumn) ? SortOrder.Ascending : (SortOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending);
		}
		public void Sort(int column, SortOrder sortOrder)
		{
			if (ListView == null || ! SortEnabled) { return; }
			if (column < 0 || column >= Sorters.Length)		{ throw new ArgumentOutOfRangeException("column"); }
			
			// Remove old sort icon
			if (column != SortedColumn)
			{
				SetHeaderIcon(ListView, SortedColumn, SortOrder.None);
				pSortedColumn = column;
			}

			// Set sort icon, and sort listview
			SetHeaderIcon(ListView, column, sortOrder);
			this.pSortOrder = sortOrder;
			if (SortOrder != SortOrder.None)
			{
				// The sorter type must have a constructor taking (int, bool); assigning
				// ListViewItemSorter makes the ListView re-sort its items.
				ListView.ListViewItemSorter = (ListViewBaseSorter) Activator.CreateInstance(Sorters[SortedColumn], new object[] {SortedColumn, (SortOrder == SortOrder.Ascending)});
			}
			else
			{
				// With SortOrder.None the item sorter is removed and the items keep their current
				// order.
				ListView.ListViewItemSorter = null;
			}
		}
		#endregion Methods
		#region Methods

		private static void SetHeaderIcon(ListView listView, int column, SortOrder sortOrder)
		{
			// Out-of-range columns are ignored, so a Sorters array longer than the column list
			// never reaches the native call.
			if (listView == null || column < 0 || column >= listView.Columns.Count)	{ return; }
			IntPtr hHeader										= Win32API.SendMessage(listView.Handle, Win32API.LVM.LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
			Win32API.HDITEM hdItem								= new Win32API.HDITEM();
			hdItem.mask											= Win32API.HDI.HDI_FORMAT;
			ColumnHeader chItem									= listView.Columns[column];
			// HDM_SETITEM with HDI_FORMAT replaces the whole format, so the alignment and string
			// flags are rebuilt each time; right-aligned columns omit HDF_BITMAP_ON_RIGHT.
			switch (chItem.TextAlign)
			{
				case HorizontalAlignment.Left	: { hdItem.fmt = Win32API.HDF.HDF_STRING | Win32API.HDF.HDF_BITMAP_ON_RIGHT; break; }
				case HorizontalAlignment.Center	: { hdItem.fmt = Win32API.HDF.HDF_CENTER | Win32API.HDF.HDF_STRING | Win32API.HDF.HDF_BITMAP_ON_RIGHT; break; }
				default							: { hdItem.fmt = Win32API.HDF.HDF_RIGHT  | Win32API.HDF.HDF_STRING; break; }
			}
			if (! pUseCustomArrows)
			{
				// When neither flag is set, as for SortOrder.None, the native arrow is removed.
				if (sortOrder == SortOrder.Ascending)		{ hdItem.fmt |= Win32API.HDF.HDF_SORTUP; }
				else if (sortOrder == SortOrder.Descending)	{ hdItem.fmt |= Win32API.HDF.HDF_SORTDOWN; }
			}
			else
			{
				hdItem.mask	|= Win32API.HDI.HDI_IMAGE;
				if (sortOrder != SortOrder.None)	{ hdItem.fmt |= Win32API.HDF.HDF_IMAGE; }
				// SortOrder.Ascending (1) maps to image 0 and Descending (2) to image 1; None
				// gives -1 and HDF_IMAGE stays unset.
				hdItem.iImage = ((int) sortOrder) - 1;
			}
			Win32API.SendMessageHDITEM(hHeader, Win32API.HDM.HDM_SETITEM, new IntPtr(column), ref hdItem);
		}
		
		private static Bitmap GetCustomArrow(bool bAscending)
		{
			Bitmap bmp							= new Bitmap(8,8);
			using(Graphics grfx = Graphics.FromImage(bmp))
			{
				Pen pLight						= SystemPens.ControlLightLight;
				Pen pDark						= SystemPens.ControlDark;
				// Magenta matches the image list's TransparentColor, so only the outline shows.
				grfx.FillRectangle(Brushes.Magenta, 0, 0, 8, 8);
				// Ascending draws a triangle with its apex at the top, and descending one with its
				// apex at the bottom; light and dark pens give the raised look.
				if (bAscending)
				{
					grfx.DrawLine(pLight,0,7,7,7);
					grfx.DrawLine(pLight,7,7,4,0);
					grfx.DrawLine(pDark,3,0,0,7);
				   
				}
				else
				{
					grfx.DrawLine(pLight,4,7,7,0);
					grfx.DrawLine(pDark,3,7,0,0);
					grfx.DrawLine(pDark,0,0,7,0);
				}
			}
			return bmp;
		}
		#endregion Methods

		#region Methods
		
		private static bool ComCtlDllSupportsArrows()
		{
			IntPtr hComCtl				= IntPtr.Zero;
			try
			{
				// Try to load Comctl32.dll
				hComCtl					= Win32API.LoadLibrary("comctl32.dll");
				if (hComCtl != IntPtr.Zero)
				{
					// If successful, then make sure DllGetVersion() is implemented (if not, then this is an early version of comctl32.dll)
					UIntPtr procAddr	= Win32API.GetProcAddress(hComCtl, "DllGetVersion");
					// A comctl32 that does not export DllGetVersion is treated as lacking header
					// sort arrows.
					if (procAddr == UIntPtr.Zero)	{ return false; }
				}
				// Ok, it's either corrupt or not installed, but since we can't tell, we'll try to call DllGetVersion()
				// Determine DLL version
				Win32API.DLLVERSIONINFO dvi;
				dvi						= new Win32API.DLLVERSIONINFO();
				// DllGetVersion requires cbSize to be set to the struct size before the call.
				dvi.cbSize				= Marshal.SizeOf(typeof(Win32API.DLLVERSIONINFO));
				Win32API.DllGetVersion(ref dvi);
				// Check for v6.0, with header arrow support
				return (dvi.dwMajorVersion >= 6);
			}
			finally
			{
				// Release DLL file
				if (hComCtl != IntPtr.Zero)
				{
					// The finally block releases the library on every path, including the early
					// false return.
					Win32API.FreeLibrary(hComCtl);
				}
			}
		}
		#endregion Methods

		#region Methods
		
		/// <summary>
		/// Each header click goes through Sort(int) to toggle or start the order for that column.
		/// </summary>
		private void pListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			Sort(e.Column);
		}

		#endregion Methods

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}

		#endregion Component Designer generated code
	}
}
