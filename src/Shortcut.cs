/*
 * Wraps a shell link COM object so that a shortcut's target, icon, description, working directory,
 * arguments and hotkey can be read or set, then saved to or loaded from a file. Each accessor
 * calls the matching IShellLinkW method and passes the returned HRESULT to
 * Marshal.ThrowExceptionForHR, so a failure becomes an exception. Getters read into a
 * 512-character StringBuilder. Save and Load use the same object cast to IPersistFile, so property
 * changes reach disk only when Save is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace DorbeVex.Common
{
    /// <summary>
    /// Represents the shortcut on disk.
    /// </summary>
    public class Shortcut
    {
        /// <summary>
        /// COM object that implements IShellLink interface.
        /// </summary>
        private ShellLinkInterop.IShellLinkW linkObject;

        /// <summary>
        /// Creates the COM object that every member uses. The path constructor chains here first so
        /// the object exists before SetPath runs.
        /// </summary>
        public Shortcut()
        {
             this.linkObject = ShellLinkInterop.CreateShellLink();
        }

        /// <summary>
        /// Creates new instance of shortcut and setting its target path.
        /// </summary>
        public Shortcut(string path)
            : this()
        {
            // A failing HRESULT throws here, so the constructor does not return a shortcut whose
            // target was rejected.
            Marshal.ThrowExceptionForHR(this.linkObject.SetPath(path));
        }

        public string Path
        {
            get
            {
                ShellLinkInterop.WIN32_FIND_DATAW findData = new ShellLinkInterop.WIN32_FIND_DATAW();

                // Capacity and MaxCapacity are both 512. MaxCapacity is passed as the size of the
                // buffer the COM call may fill.
                StringBuilder target = new StringBuilder(512, 512);
                // findData must be passed by ref for this call, but its contents are discarded and
                // only the path text is returned.
                Marshal.ThrowExceptionForHR(this.linkObject.GetPath(target, target.MaxCapacity, ref findData, 2));

                return target.ToString();
            }
            set
            {
                Marshal.ThrowExceptionForHR(this.linkObject.SetPath(value));
            }

         }


        public string IconPath
          {
              get
              {
                  StringBuilder path = new StringBuilder(512, 512);
                  // GetIconLocation also reports an icon index. The getter drops it and returns
                  // only the path.
                  int out_iconIndex = 0;
                  Marshal.ThrowExceptionForHR(linkObject.GetIconLocation(path, path.MaxCapacity, out out_iconIndex));
            
                  return path.ToString();
              } 
              set
              {
                  // The setter always writes index 0, so an icon path set here points at the first
                  // icon in that file.
                  Marshal.ThrowExceptionForHR(linkObject.SetIconLocation(value, 0));
              }

           }

        public string Description
           {
             get
            {
              StringBuilder descr = new StringBuilder(512, 512);
         
              Marshal.ThrowExceptionForHR(linkObject.GetDescription(descr, descr.MaxCapacity));

             return descr.ToString();
                 } 
             set
                         {
                             Marshal.ThrowExceptionForHR(linkObject.SetDescription(value));
                         }


              } 
   


    
        public string RelativePath
        {
            
            // Write-only property: it has no getter.
            set
            {
                Marshal.ThrowExceptionForHR(linkObject.SetRelativePath(value, 0));
            }

        }

        public string WorkingDirectory
        {
            get
            {
                StringBuilder work_dir = new StringBuilder(512, 512);
       
                Marshal.ThrowExceptionForHR(linkObject.GetWorkingDirectory(work_dir, work_dir.MaxCapacity));
     
                return work_dir.ToString();
               
             } 
            set
            {
                Marshal.ThrowExceptionForHR(linkObject.SetWorkingDirectory(value));
            }

         }

        public string Arguments
        {
            get
            {
              StringBuilder args = new StringBuilder(512, 512);
              Marshal.ThrowExceptionForHR(linkObject.GetArguments(args, args.MaxCapacity));
              return args.ToString();
            } 
            set
            {
                Marshal.ThrowExceptionForHR(linkObject.SetArguments(value));
            }

         }

      
        public ushort HotKey
        {
          get
          {
            // Returns the raw ushort that the link stores, without decoding it.
            ushort hotkey = 0;
            Marshal.ThrowExceptionForHR(linkObject.GetHotkey(out hotkey));
             return hotkey;
            }
             set
               {
                 Marshal.ThrowExceptionForHR(linkObject.SetHotkey(value));
               }

               }
        

        /// <summary>
        /// Other members do not reach this overload directly; only the public Resolve below calls
        /// it.
        /// </summary>
        private void Resolve(IntPtr hwnd, uint mode)
        {
            Marshal.ThrowExceptionForHR(linkObject.Resolve(hwnd, mode));
        }

        public void Resolve()
        {
            // Passes no window handle and sets flag bit 0, which the inline note names SLR_NO_UI.
            this.Resolve(IntPtr.Zero, ((0x1 << 0) /* SLR_NO_UI */));
        }
        /// <summary>
        /// The same COM object also implements IPersistFile. This cast exposes Save and Load
        /// without a second object.
        /// </summary>
        private ShellLinkInterop.IPersistFile ComLinkObject
        {
            get
            {
               return (ShellLinkInterop.IPersistFile)linkObject;
            }
        }

        public void Save(string fileName)
        {
            // Passing true makes fileName the object's current file after the save.
            int status = this.ComLinkObject.Save(fileName, true);

            Marshal.ThrowExceptionForHR(status);
        }

        public void Load(string fileName)
       {
         // After loading, the property getters report the values of the loaded shortcut.
         int status = this.ComLinkObject.Load(fileName, 0);
          Marshal.ThrowExceptionForHR(status);
       }
    }
}
