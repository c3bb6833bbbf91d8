/*
 * Adds or removes a "DataSter.lnk" shortcut in the current user's Startup folder so the program
 * starts at login, and uses the Windows Script Host COM shell to write the link. Both methods
 * catch every exception and only print it to the console, so callers get no sign of failure.
 */
using IWshRuntimeLibrary;
using System;
using System.IO;

namespace DataSter
{
    public static class ClickOnceHelper
    {
        const string lnkFileName = "DataSter.lnk";

        public static void AddShortcutToStartupGroup(string exePath, string workingDir, string publisherName, string productName, bool forceOverwrite)
        {
            try
            {
                string SysStartup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                Directory.CreateDirectory(SysStartup);

                WshShell wshShell = new WshShellClass();
                string lnkPath = Path.Combine(SysStartup, lnkFileName);
                // Without forceOverwrite, an existing shortcut is kept as it is, whatever it
                // points to.
                if (forceOverwrite || !File.Exists(lnkPath))
                {
                    IWshShortcut link = (IWshShortcut)wshShell.CreateShortcut(lnkPath);

                    link.Description = "Link to DataSter application for autostart";
                    link.WorkingDirectory = workingDir;
                    link.TargetPath = exePath;
                    link.Save();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
        }

        public static void RemoveShortcutToStartupGroup(string exePath, string workingDir, string publisherName, string productName)
        {
            try
            {
                string SysStartup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

                string lnkPath = Path.Combine(SysStartup, lnkFileName);
                // The shortcut is deleted by name only; its target is not checked.
                if (File.Exists(lnkPath))
                {
                    File.Delete(lnkPath);
                    Console.WriteLine("Cancellato {0}", lnkPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
        }
    }
}
