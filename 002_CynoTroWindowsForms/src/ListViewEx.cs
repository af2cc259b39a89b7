using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CynoTro.Windows.Forms
{
	/// <summary>
	/// ListView that can keep its columns filling its width.
	/// </summary>
	[ToolboxItem(true)]
	public class ListViewEx : ListView
	{
		#region Fields

		private bool pAutoSizeColumns;

		#endregion Fields

		#region Methods

		public ListViewEx()
		{
			pAutoSizeColumns	= false;
		}

		#endregion Methods

		#region Properties

		[Category("Layout")]
		[DefaultValue(false)]
		[Description("When true, the columns are resized in proportion to their widths to fill the list's width whenever it changes.")]
		public bool AutoSizeColumns
		{
			get { return pAutoSizeColumns; }
			set
			{
				pAutoSizeColumns = value;
				if (value)	{ FitColumns(); }
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Scales the column widths so they fill the client width, leaving room for a vertical
		/// scroll bar; the last column takes the rounding remainder.
		/// </summary>
		private void FitColumns()
		{
			if (! pAutoSizeColumns || Columns.Count == 0)	{ return; }
			int available		= ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
			int total			= 0;
			foreach (ColumnHeader ch in Columns)	{ total += Math.Max(ch.Width, 0); }
			if (available <= 0 || total <= 0 || total == available)	{ return; }

			int used			= 0;
			for (int i = 0; i < Columns.Count - 1; i++)
			{
				int width		= (int) ((long) Math.Max(Columns[i].Width, 0) * available / total);
				Columns[i].Width	= width;
				used			+= width;
			}
			Columns[Columns.Count - 1].Width = Math.Max(available - used, 0);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			FitColumns();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			FitColumns();
		}

		#endregion Methods
	}
}
