using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using RegistryCustomActions;
using Xunit;

// Under Mono the code's Windows paths are plain names in the working directory, and
// Registry.LocalMachine is a folder of files: each test runs in a scratch folder, with the
// registry in a scratch folder of this class (Mono reads MONO_REGISTRY_PATH once), cleared by each
// test. The tests of this class run one after another.
public class InstallerTests : IDisposable
{
    static InstallerTests()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "installer-test-registry-" + Guid.NewGuid().ToString("N")));
    }

    const string PlayerKey = @"SOFTWARE\VideoLAN\VLC";
    readonly string previousDirectory = Environment.CurrentDirectory;
    readonly string scratch = Path.Combine(Path.GetTempPath(), "installer-test-" + Guid.NewGuid().ToString("N"));

    public InstallerTests()
    {
        Directory.CreateDirectory(scratch);
        Environment.CurrentDirectory = scratch;
        Registry.LocalMachine.DeleteSubKeyTree(PlayerKey, false);
        // The setup's bundled folders beside its assembly, C:\Setup\RegistryCustomActions.dll.
        Bundle(@"C:\Setup\DsoFile\", "dsofile.dll");
        Bundle(@"C:\Setup\VideoLAN\VLC\", "libvlc.dll");
        Bundle(Path.Combine(@"C:\Setup\VideoLAN\VLC\", @"plugins\"), "libaccess.dll");
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = previousDirectory;
        Directory.Delete(scratch, true);
    }

    static void Bundle(string folder, string file)
    {
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, file), file);
    }

    static void Install()
    {
        var installer = new CustomInstaller { Context = new InstallContext() };
        installer.Context.Parameters["assemblypath"] = @"C:\Setup\RegistryCustomActions.dll";
        installer.Install(new Hashtable());
    }

    [Fact]
    public void WithNoPlayerInstalledCopiesDsoFileAndTheBundledPlayerWithItsSubfolders()
    {
        Install();

        Assert.Equal("dsofile.dll", File.ReadAllText(@"C:\DsoFile\dsofile.dll"));
        Assert.Equal("libvlc.dll", File.ReadAllText(@"C:\Program Files\VideoLAN\VLC\libvlc.dll"));
        Assert.Equal("libaccess.dll", File.ReadAllText(@"C:\Program Files\VideoLAN\VLC\plugins\libaccess.dll"));
    }

    [Fact]
    public void CopiesNeitherAnInstalledPlayerNorAnExistingDsoFile()
    {
        Directory.CreateDirectory(@"D:\Player");
        File.WriteAllText(@"D:\Player" + @"\vlc.exe", "");
        using (var key = Registry.LocalMachine.CreateSubKey(PlayerKey))
            key.SetValue("InstallDir", @"D:\Player");
        Directory.CreateDirectory(@"C:\DsoFile");

        Install();

        Assert.False(File.Exists(@"C:\DsoFile\dsofile.dll"));
        Assert.False(File.Exists(@"C:\Program Files\VideoLAN\VLC\libvlc.dll"));
    }

    [Fact]
    public void APlayerKeyWithNoInstallDirCountsAsNoPlayer()
    {
        Registry.LocalMachine.CreateSubKey(PlayerKey).Close();

        Install();

        Assert.Equal("libvlc.dll", File.ReadAllText(@"C:\Program Files\VideoLAN\VLC\libvlc.dll"));
    }

    [Fact]
    public void AFailedCopyFailsTheInstall()
    {
        // Under Mono the DsoFile target with its trailing backslash is a name of its own: a file
        // there makes creating the folder, and so the copy, fail.
        File.WriteAllText(@"C:\DsoFile\", "");

        Assert.Throws<InstallException>(() => Install());
    }
}
