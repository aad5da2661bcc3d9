/*
 * Does a setup's part for CustomInstaller and no more: gives it a Context whose assemblypath is the
 * installed assembly's path, calls Install, and prints what then exists under the two target folders.
 * Arguments: ASSEMBLYPATH [INSTALLDIR]; with INSTALLDIR, it first writes the player's registry key as
 * the player's own setup would. Under Mono the Windows paths are plain names in the working directory.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using RegistryCustomActions;

class Program
{
    static void Main(string[] args)
    {
        if (args.Length > 1)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\VideoLAN\VLC"))
                key.SetValue("InstallDir", args[1]);
        }
        var installer = new CustomInstaller { Context = new InstallContext() };
        // Mono's InstallContext(string, string[]) does not parse /assemblypath=, so it is set directly.
        installer.Context.Parameters["assemblypath"] = args[0];
        installer.Install(new Hashtable());

        // Under Mono each folder and file the installer made is a name in the working directory that
        // begins with the Windows path it was given.
        foreach (string target in new[] { @"C:\DsoFile", @"C:\Program Files\VideoLAN\VLC" })
        {
            Console.WriteLine(target + ":");
            foreach (string name in Directory.GetFileSystemEntries(".").Select(Path.GetFileName).Where(n => n.StartsWith(target)).OrderBy(n => n))
                Console.WriteLine("  " + name);
        }
    }
}
