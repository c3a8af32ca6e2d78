// Stand-in for the Windows shell's link object (CLSID_ShellLink), which can't be created where
// there is no COM (Mono on Linux). It keeps the link's fields and saves and loads them as a plain
// text file of name=value lines, not as a real .lnk file. ShellLinkInterop.CreateShellLink()
// hands it out off Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using DorbeVex.Common;

namespace WindowsShell
{
	internal sealed class ShellLink : ShellLinkInterop.IShellLinkW, ShellLinkInterop.IPersistFile
	{
		private const int NotImplemented = unchecked((int)0x80004001);

		private readonly Dictionary<string, string> fields = new Dictionary<string, string>();

		private string currentFile;

		/// <summary>
		/// The find data and flags are ignored and pfd comes back as passed, unlike the shell,
		/// which fills it for the link's target.
		/// </summary>
		public int GetPath(StringBuilder pszFile, int cch, ref ShellLinkInterop.WIN32_FIND_DATAW pfd, int fFlags)
		{
			return this.Get("Path", pszFile, cch);
		}

		/// <summary>
		/// Item ID lists are not kept: both calls give E_NOTIMPL, and the getter gives a null list,
		/// whereas the shell's link stores its target as one.
		/// </summary>
		public int GetIDList(out IntPtr ppidl)
		{
			ppidl = IntPtr.Zero;
			return NotImplemented;
		}

		public int SetIDList(IntPtr pidl)
		{
			return NotImplemented;
		}

		public int GetDescription(StringBuilder pszName, int cch)
		{
			return this.Get("Description", pszName, cch);
		}

		public int SetDescription(string pszName)
		{
			return this.Set("Description", pszName);
		}

		public int GetWorkingDirectory(StringBuilder pszDir, int cch)
		{
			return this.Get("WorkingDirectory", pszDir, cch);
		}

		public int SetWorkingDirectory(string pszDir)
		{
			return this.Set("WorkingDirectory", pszDir);
		}

		public int GetArguments(StringBuilder pszArgs, int cch)
		{
			return this.Get("Arguments", pszArgs, cch);
		}

		public int SetArguments(string pszArgs)
		{
			return this.Set("Arguments", pszArgs);
		}

		public int GetHotkey(out ushort pwHotkey)
		{
			pwHotkey = ushort.Parse(this.Value("HotKey", "0"));
			return 0;
		}

		public int SetHotkey(ushort wHotkey)
		{
			return this.Set("HotKey", wHotkey.ToString());
		}

		public int GetShowCmd(out int piShowCmd)
		{
			piShowCmd = int.Parse(this.Value("ShowCmd", "1"));
			return 0;
		}

		public int SetShowCmd(int iShowCmd)
		{
			return this.Set("ShowCmd", iShowCmd.ToString());
		}

		public int GetIconLocation(StringBuilder pszIconPath, int cch, out int piIcon)
		{
			piIcon = int.Parse(this.Value("IconIndex", "0"));
			return this.Get("IconPath", pszIconPath, cch);
		}

		public int SetIconLocation(string pszIconPath, int iIcon)
		{
			this.Set("IconIndex", iIcon.ToString());
			return this.Set("IconPath", pszIconPath);
		}

		public int SetRelativePath(string pszPathRel, int dwReserved)
		{
			return this.Set("RelativePath", pszPathRel);
		}

		/// <summary>
		/// There is no shell to search for a moved target, so the link stays as it is.
		/// </summary>
		public int Resolve(IntPtr hwnd, uint fFlags)
		{
			return 0;
		}

		public int SetPath(string pszFile)
		{
			return this.Set("Path", pszFile);
		}

		public int GetClassID(out Guid pClassID)
		{
			pClassID = new Guid("00021401-0000-0000-C000-000000000046");
			return 0;
		}

		/// <summary>
		/// This always returns S_OK, which by the IPersistFile contract means changed since the
		/// last save, where the shell gives S_FALSE for an unchanged link.
		/// </summary>
		public int IsDirty()
		{
			return 0;
		}

		public int Load(string pszFileName, int dwMode)
		{
			try
			{
				this.fields.Clear();
				foreach (string line in File.ReadAllLines(pszFileName))
				{
					int split = line.IndexOf('=');
					this.fields[line.Substring(0, split)] = line.Substring(split + 1);
				}

				this.currentFile = pszFileName;
				return 0;
			}
			catch (Exception ex)
			{
				return Marshal.GetHRForException(ex);
			}
		}

		public int Save(string pszFileName, bool fRemember)
		{
			try
			{
				var lines = new List<string>();
				foreach (KeyValuePair<string, string> field in this.fields)
				{
					lines.Add(field.Key + "=" + field.Value);
				}

				File.WriteAllLines(pszFileName, lines);
				if (fRemember)
				{
					this.currentFile = pszFileName;
				}

				return 0;
			}
			catch (Exception ex)
			{
				return Marshal.GetHRForException(ex);
			}
		}

		public int SaveCompleted(string pszFileName)
		{
			return 0;
		}

		public int GetCurFile(out string ppszFileName)
		{
			ppszFileName = this.currentFile;
			return 0;
		}

		private string Value(string name, string defaultValue)
		{
			string value;
			return this.fields.TryGetValue(name, out value) ? value : defaultValue;
		}

		private int Get(string name, StringBuilder buffer, int size)
		{
			string value = this.Value(name, string.Empty);
			buffer.Length = 0;
			buffer.Append(value.Length < size ? value : value.Substring(0, size - 1));
			return 0;
		}

		private int Set(string name, string value)
		{
			this.fields[name] = value ?? string.Empty;
			return 0;
		}
	}
}
