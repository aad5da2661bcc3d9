/*
 * Installer custom action that copies folders bundled with the product into fixed locations on the
 * machine. Install takes the install directory from the assemblypath parameter. It copies DsoFile
 * to C:\DsoFile only when that folder does not yet exist. It copies the bundled VLC unless the
 * registry's InstallDir names an existing folder holding vlc.exe. CopyDirectory does the recursive
 * copy and reports failure by returning false, which Install turns into an InstallException.
 */
using System;
using System.Configuration.Install;
using System.Collections;
using Microsoft.Win32;
using System.IO;

namespace RegistryCustomActions
{
    [System.ComponentModel.RunInstaller(true)]
    public class CustomInstaller : Installer
    {
        public CustomInstaller()
        {

        }
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            string AssemblyPath, InstallPath;
            //vlc path
            string vlcPath;
            vlcPath = null;
            try
            {
                //Ubicación del ensamblado
                AssemblyPath = Context.Parameters["assemblypath"];
                //Directorio de instalacion del producto (Ruta donde se esta    instalando)
                InstallPath = AssemblyPath.Substring(0, AssemblyPath.LastIndexOf('\\'));

                DirectoryInfo vlcdirectory = null;

                //search vlc
                using (RegistryKey vlcsearch = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\VideoLAN\VLC"))
                {
                    // The value is checked for null before ToString, so a key without InstallDir
                    // just leaves vlcPath null and forces the bundled copy.
                    if (vlcsearch != null && vlcsearch.GetValue("InstallDir") != null)
                    {
                        vlcPath = vlcsearch.GetValue("InstallDir").ToString();
                        vlcdirectory = new DirectoryInfo(vlcPath);
                    }
                }
                //Path del dsoFile
                System.IO.DirectoryInfo dsoFilepath = new System.IO.DirectoryInfo(@"C:\DsoFile");
                //Validar si existe la ruta
                if (dsoFilepath.Exists != true)
                {
                    // The copy runs only when the folder is new, so an existing C:\DsoFile is left
                    // as it is, even if it is empty.
                    dsoFilepath.Create();
                    //Instalamos el dsoFile
                    if (!CopyDirectory(InstallPath + @"\DsoFile", @"C:\DsoFile\", true))
                        throw new InstallException("Could not copy " + InstallPath + @"\DsoFile");

                }


                // Copies the bundled VLC if the registry entry is missing, its folder is gone, or
                // vlc.exe is not in it.
                if (!(vlcdirectory != null && vlcdirectory.Exists && File.Exists(vlcPath+"\\vlc.exe")))
                {
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(@"C:\Program Files\VideoLAN");
                    if (!di.Exists)
                        di.Create();
                    System.IO.DirectoryInfo dvlc = new System.IO.DirectoryInfo(@"C:\Program Files\VideoLAN\VLC");
                    if (!dvlc.Exists)
                        dvlc.Create();
                    if (!CopyDirectory(InstallPath + @"\VideoLAN\VLC", @"C:\Program Files\VideoLAN\VLC", true))
                        throw new InstallException("Could not copy " + InstallPath + @"\VideoLAN\VLC");
                }
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>
        /// Returns true only when the source exists and every subfolder copied. A missing source
        /// returns false without creating anything.
        /// </summary>
        private static bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool ret = false;
            try
            {
                // A trailing backslash is needed because names are appended by plain
                // concatenation: "C:\DsoFile" plus "a.dll" would give "C:\DsoFilea.dll".
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    ret = true;
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    foreach (string fls in Directory.GetFiles(SourcePath))
                    {
                        FileInfo flinfo = new FileInfo(fls);

                        flinfo.CopyTo(DestinationPath + flinfo.Name, overwriteexisting);
                    }
                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo drinfo = new DirectoryInfo(drs);
                        // A failed subfolder marks the result false, but copying carries on with
                        // the remaining subfolders.
                        if (CopyDirectory(drs, DestinationPath + drinfo.Name, overwriteexisting) == false)
                            ret = false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as a locked file during CopyTo, stops the copy and leaves
                // already-copied files in place.
                ret = false;
            }
            return ret;
        }
    }
}
