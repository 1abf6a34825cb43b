// Stand-in for Windows Script Host's COM library (IWshRuntimeLibrary), which is not on this machine:
// a shortcut's Save writes a plain text file at its path that holds its target, icon and working folder.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string IconLocation { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut { FullName = pathLink };
        }
    }

    class Shortcut : IWshShortcut
    {
        public string FullName;
        public string TargetPath { get; set; }
        public string IconLocation { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new[] { TargetPath, IconLocation, WorkingDirectory });
        }
    }
}
