using System;
using System.Runtime.InteropServices;

namespace CynoTro.Windows.Forms.Utilities
{
	/// <summary>
	/// The Win32 messages, structures and functions used by the list-view sort arrows and the MDI
	/// child's system menu. Off Windows (Mono on Linux) each function returns its failure value
	/// (IntPtr.Zero, false, -1) without calling anything.
	/// </summary>
	public static class Win32API
	{
		#region Enums

		public enum LVM
		{
			LVM_GETHEADER		= 0x101F
		}

		public enum HDM
		{
			HDM_SETIMAGELIST	= 0x1208,
			HDM_SETITEM			= 0x120C
		}

		[Flags]
		public enum HDI
		{
			HDI_FORMAT			= 0x0004,
			HDI_IMAGE			= 0x0020
		}

		[Flags]
		public enum HDF
		{
			HDF_RIGHT			= 0x0001,
			HDF_CENTER			= 0x0002,
			HDF_SORTDOWN		= 0x0200,
			HDF_SORTUP			= 0x0400,
			HDF_IMAGE			= 0x0800,
			HDF_BITMAP_ON_RIGHT	= 0x1000,
			HDF_STRING			= 0x4000
		}

		public enum MENUITEMINFO_Mask : uint
		{
			/// <summary>
			/// MIIM_TYPE: fType and dwTypeData are set, so the item text changes.
			/// </summary>
			fType				= 0x0010
		}

		public enum MENUITEMINFO_fType : uint
		{
			MenuString			= 0x0000
		}

		[Flags]
		public enum MF : uint
		{
			/// <summary>
			/// MF_BYPOSITION: the position argument is a zero-based index.
			/// </summary>
			ByCommandPosition	= 0x0400,
			Separator			= 0x0800
		}

		public enum MenuItemFlags : uint
		{
			String				= 0x0000
		}

		public enum WM
		{
			SYSCOMMAND			= 0x0112
		}

		#endregion Enums

		#region Structs

		[StructLayout(LayoutKind.Sequential)]
		public struct HDITEM
		{
			public HDI		mask;
			public int		cxy;
			public IntPtr	pszText;
			public IntPtr	hbm;
			public int		cchTextMax;
			public HDF		fmt;
			public IntPtr	lParam;
			public int		iImage;
			public int		iOrder;
			public uint		type;
			public IntPtr	pvFilter;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct DLLVERSIONINFO
		{
			public int cbSize;
			public int dwMajorVersion;
			public int dwMinorVersion;
			public int dwBuildNumber;
			public int dwPlatformID;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct MENUITEMINFO
		{
			public uint		cbSize;
			public uint		fMask;
			public uint		fType;
			public uint		fState;
			public uint		wID;
			public IntPtr	hSubMenu;
			public IntPtr	hbmpChecked;
			public IntPtr	hbmpUnchecked;
			public IntPtr	dwItemData;
			public string	dwTypeData;
			public uint		cch;
			public IntPtr	hbmpItem;

			/// <summary>
			/// Marshalled size of the structure, the value cbSize must hold.
			/// </summary>
			public static uint sizeOf = (uint) Marshal.SizeOf(typeof(MENUITEMINFO));
		}

		#endregion Structs

		#region Functions

		/// <summary>
		/// The functions exist only on Windows. Mono elsewhere maps user32 onto a helper library
		/// that lacks most of them and prints unknown messages, so there nothing is called.
		/// </summary>
		private static readonly bool pIsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

		public static IntPtr SendMessage(IntPtr hWnd, LVM msg, IntPtr wParam, IntPtr lParam)
		{
			return pIsWindows ? NativeMethods.SendMessage(hWnd, (int) msg, wParam, lParam) : IntPtr.Zero;
		}

		public static IntPtr SendMessage(IntPtr hWnd, HDM msg, IntPtr wParam, IntPtr lParam)
		{
			return pIsWindows ? NativeMethods.SendMessage(hWnd, (int) msg, wParam, lParam) : IntPtr.Zero;
		}

		public static IntPtr SendMessageHDITEM(IntPtr hWnd, HDM msg, IntPtr wParam, ref HDITEM hdItem)
		{
			return pIsWindows ? NativeMethods.SendMessage(hWnd, (int) msg, wParam, ref hdItem) : IntPtr.Zero;
		}

		public static IntPtr LoadLibrary(string fileName)
		{
			return pIsWindows ? NativeMethods.LoadLibrary(fileName) : IntPtr.Zero;
		}

		public static UIntPtr GetProcAddress(IntPtr hModule, string procName)
		{
			return pIsWindows ? NativeMethods.GetProcAddress(hModule, procName) : UIntPtr.Zero;
		}

		public static bool FreeLibrary(IntPtr hModule)
		{
			return pIsWindows && NativeMethods.FreeLibrary(hModule);
		}

		/// <summary>
		/// Fills dvi with the comctl32 version; off Windows dvi stays as given (version 0).
		/// </summary>
		public static int DllGetVersion(ref DLLVERSIONINFO dvi)
		{
			return pIsWindows ? NativeMethods.DllGetVersion(ref dvi) : -1;
		}

		public static IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert)
		{
			return pIsWindows ? NativeMethods.GetSystemMenu(hWnd, bRevert) : IntPtr.Zero;
		}

		public static bool InsertMenu(IntPtr hMenu, uint uPosition, uint uFlags, uint uIDNewItem, string lpNewItem)
		{
			return pIsWindows && NativeMethods.InsertMenu(hMenu, uPosition, uFlags, new UIntPtr(uIDNewItem), lpNewItem);
		}

		public static bool SetMenuItemInfo(IntPtr hMenu, uint uItem, bool fByPosition, ref MENUITEMINFO lpmii)
		{
			return pIsWindows && NativeMethods.SetMenuItemInfo(hMenu, uItem, fByPosition, ref lpmii);
		}

		#endregion Functions

		#region Native Methods

		private static class NativeMethods
		{
			[DllImport("user32.dll", CharSet = CharSet.Auto)]
			public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

			[DllImport("user32.dll", CharSet = CharSet.Auto)]
			public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref HDITEM lParam);

			[DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
			public static extern IntPtr LoadLibrary(string lpFileName);

			[DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true)]
			public static extern UIntPtr GetProcAddress(IntPtr hModule, string procName);

			[DllImport("kernel32.dll")]
			[return: MarshalAs(UnmanagedType.Bool)]
			public static extern bool FreeLibrary(IntPtr hModule);

			[DllImport("comctl32.dll")]
			public static extern int DllGetVersion(ref DLLVERSIONINFO pdvi);

			[DllImport("user32.dll")]
			public static extern IntPtr GetSystemMenu(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool bRevert);

			[DllImport("user32.dll", CharSet = CharSet.Auto)]
			[return: MarshalAs(UnmanagedType.Bool)]
			public static extern bool InsertMenu(IntPtr hMenu, uint uPosition, uint uFlags, UIntPtr uIDNewItem, string lpNewItem);

			[DllImport("user32.dll", CharSet = CharSet.Auto)]
			[return: MarshalAs(UnmanagedType.Bool)]
			public static extern bool SetMenuItemInfo(IntPtr hMenu, uint uItem, [MarshalAs(UnmanagedType.Bool)] bool fByPosition, ref MENUITEMINFO lpmii);
		}

		#endregion Native Methods
	}
}
