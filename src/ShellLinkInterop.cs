/*
 * Creates shell link objects and declares the COM interfaces used to edit and persist them. On
 * Windows NT the shell's own COM class is activated, and elsewhere the managed
 * WindowsShell.ShellLink is returned instead. Both sides implement IShellLinkW and IPersistFile,
 * so callers work with either object through the same calls. Every method is PreserveSig, so
 * failures come back as HRESULT ints, not exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DorbeVex.Common
{
	/// <summary>
	/// Interop with the Windows shell's link object, as Shortcut uses it. The interfaces keep the
	/// shell's vtable order and return HRESULTs.
	/// </summary>
	internal static class ShellLinkInterop
	{
		/// <summary>
		/// A new shell link: the shell's COM object on Windows; elsewhere, where COM activation is
		/// not available, the managed stand-in.
		/// </summary>
		internal static IShellLinkW CreateShellLink()
		{
			// Any platform other than Win32NT, such as Unix or MacOSX, gets the managed link,
			// because COM activation by CLSID needs Windows.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				return new WindowsShell.ShellLink();
			}

			// The shell link COM object also implements IPersistFile, so the same instance can be
			// cast to it to load or save the .lnk file.
			return (IShellLinkW)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00021401-0000-0000-C000-000000000046")));
		}

		/// <summary>
		/// With InterfaceIsIUnknown, the slots begin after IUnknown's three methods, and the
		/// declaration order below is the vtable order, so reordering or removing a member calls
		/// the wrong native method.
		/// </summary>
		[ComImport, Guid("000214F9-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		internal interface IShellLinkW
		{
			/// <summary>
			/// cch is the buffer capacity in characters, and pfd receives find data for the target.
			/// </summary>
			[PreserveSig]
			int GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszFile, int cch, ref WIN32_FIND_DATAW pfd, int fFlags);

			[PreserveSig]
			int GetIDList(out IntPtr ppidl);

			[PreserveSig]
			int SetIDList(IntPtr pidl);

			[PreserveSig]
			int GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszName, int cch);

			[PreserveSig]
			int SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);

			[PreserveSig]
			int GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszDir, int cch);

			[PreserveSig]
			int SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);

			[PreserveSig]
			int GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszArgs, int cch);

			[PreserveSig]
			int SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);

			[PreserveSig]
			int GetHotkey(out ushort pwHotkey);

			[PreserveSig]
			int SetHotkey(ushort wHotkey);

			[PreserveSig]
			int GetShowCmd(out int piShowCmd);

			[PreserveSig]
			int SetShowCmd(int iShowCmd);

			[PreserveSig]
			int GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszIconPath, int cch, out int piIcon);

			[PreserveSig]
			int SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);

			[PreserveSig]
			int SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, int dwReserved);

			[PreserveSig]
			int Resolve(IntPtr hwnd, uint fFlags);

			[PreserveSig]
			int SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
		}

		/// <summary>
		/// GetClassID comes first because it belongs to IPersist, which IPersistFile extends.
		/// </summary>
		[ComImport, Guid("0000010B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		internal interface IPersistFile
		{
			[PreserveSig]
			int GetClassID(out Guid pClassID);

			[PreserveSig]
			int IsDirty();

			[PreserveSig]
			int Load([MarshalAs(UnmanagedType.LPWStr)] string pszFileName, int dwMode);

			/// <summary>
			/// fRemember says whether the saved file becomes the object's current file.
			/// </summary>
			[PreserveSig]
			int Save([MarshalAs(UnmanagedType.LPWStr)] string pszFileName, [MarshalAs(UnmanagedType.Bool)] bool fRemember);

			[PreserveSig]
			int SaveCompleted([MarshalAs(UnmanagedType.LPWStr)] string pszFileName);

			[PreserveSig]
			int GetCurFile([MarshalAs(UnmanagedType.LPWStr)] out string ppszFileName);
		}

		/// <summary>
		/// WIN32_FIND_DATAW.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		internal struct WIN32_FIND_DATAW
		{
			/// <summary>
			/// Sequential Unicode layout matches the native struct field by field.
			/// </summary>
			public uint dwFileAttributes;
			public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
			public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
			public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
			/// <summary>
			/// The size is split into two halves: size = (high &lt;&lt; 32) | low, so high 1 and
			/// low 0 mean 4294967296 bytes.
			/// </summary>
			public uint nFileSizeHigh;
			public uint nFileSizeLow;
			public uint dwReserved0;
			public uint dwReserved1;
			/// <summary>
			/// Fixed inline buffer of 260 characters; the alternate name below holds 14.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string cFileName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
			public string cAlternateFileName;
		}
	}
}
