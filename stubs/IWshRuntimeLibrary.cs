// Stand-in for the Windows Script Host object model (the COM library IWshRuntimeLibrary) that
// ClickOnceHelper uses: no registry serves it and Mono loads no COM. It holds only the members
// ClickOnceHelper calls; Save() writes the shortcut's target, working folder and description
// to the shortcut file as plain text lines, not as a binary Windows .lnk.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public interface IWshShortcut
    {
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        readonly string pathLink;

        public WshShortcut(string pathLink)
        {
            this.pathLink = pathLink;
        }

        public string Description { get; set; }
        public string WorkingDirectory { get; set; }
        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllLines(pathLink, new string[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "Description=" + Description });
        }
    }
}
