/*
 * Drives the launcher's forms and their helper object through reflection, reaching private fields
 * and handlers by name, so each test depends on those names staying as they are. Tests that need a
 * course call MakeCourse, which runs a bash script and fails the test if the script exits nonzero.
 * Each test works in fresh temp folders from NewFolder, so runs never share files. The install
 * test starts this same assembly as a child under mono, whose Program clicks Install, then reads
 * the child's standard output and the files it left behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MishaKoosha;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Run under X with MONO_IOMAP=all and a fresh HOME, which holds Mono's current-user registry.
    /// </summary>
    [TestFixture]
    public class LauncherTests
    {
        /// <summary>
        /// Folder of the test assembly; MakeCourse finds the script three levels up from it, so
        /// moving the build output breaks that path.
        /// </summary>
        private static readonly string Here = Path.GetDirectoryName(typeof(LauncherTests).Assembly.Location);
        /// <summary>
        /// Public and non-public instance members, so the helpers reach private fields and
        /// handlers; static members are not found.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetMethod returns null when no instance method has that name, so a renamed handler shows
        /// up as a NullReferenceException at the caller's Invoke.
        /// </summary>
        public static MethodInfo Method(object target, string name)
        {
            return target.GetType().GetMethod(name, Members);
        }

        /// <summary>
        /// A misspelt name makes GetField return null, and GetValue then throws.
        /// </summary>
        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, Members).GetValue(target);
        }

        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new,
            // distinct folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string MakeCourse()
        {
            var course = NewFolder();
            // Both paths are wrapped in double quotes so folders with spaces reach the script as
            // single arguments.
            var make = Process.Start("bash", "\"" + Path.Combine(Here, "../../../stubs/make-course") + "\" \"" + course + "\"");
            make.WaitForExit();
            Assert.AreEqual(0, make.ExitCode, "make-course");
            return course;
        }

        [Test]
        public void ActivateStoresTheTypedCodeAndCloses()
        {
            var course = MakeCourse();
            var form = new Activation();
            var sqlins = Field(form, "_sqlins");
            // Points the helper's _fileName at the built course so GetFileIndex reads its .mor
            // name; this must happen before the click, which stores under that index.
            sqlins.GetType().GetField("_fileName").SetValue(sqlins, course);
            // The code is typed and Activate clicked only once the dialog is shown, because
            // ShowDialog blocks until Close ends it; Visible is then false.
            form.Shown += (s, e) =>
            {
                ((TextBox)Field(form, "txtCode")).Text = "12345";
                Method(form, "picActive_Click").Invoke(form, new object[] { form, EventArgs.Empty });
            };
            form.ShowDialog();
            Assert.IsFalse(form.Visible);
            // The value name is "registered" plus GetFileIndex, so this expects the course from
            // make-course to give index 3.
            Assert.AreEqual("12345", Registry.GetValue((string)Field(sqlins, "RegisteryPath"), "registered3", null));
        }

        [Test]
        public void InstallCopiesTheCourseWritesTheShortcutsAndPlays()
        {
            var course = MakeCourse();
            // The child runs this assembly from inside the course; its Program fills txtPath with
            // the folder passed as args[0] and clicks Install.
            File.Copy(typeof(LauncherTests).Assembly.Location, Path.Combine(course, "Tests.exe"));
            var home = NewFolder();
            Directory.CreateDirectory(Path.Combine(home, "Desktop"));
            var folder = NewFolder();
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(course, "Tests.exe") + "\" \"" + folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // A new HOME gives the child its own Desktop for the shortcut, and a new registry
            // folder keeps values from other runs away from it.
            psi.EnvironmentVariables["HOME"] = home;
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = NewFolder();
            using (var child = Process.Start(psi))
            {
                // Output is read asynchronously before waiting, so a full pipe cannot stall the
                // child; it then gets 120000 ms, two minutes, to end.
                var output = child.StandardOutput.ReadToEndAsync();
                var ended = child.WaitForExit(120000);
                if (!ended)
                {
                    child.Kill();
                }
                Assert.IsTrue(ended, "the launcher did not end");

                // Every course file must appear under the "MishaKoosha 3" folder at the same
                // relative path.
                var copy = Path.Combine(folder, "MishaKoosha 3");
                foreach (var file in Directory.GetFiles(course, "*", SearchOption.AllDirectories))
                {
                    Assert.IsTrue(File.Exists(copy + file.Substring(course.Length)), file);
                }
                // The shortcut file's first line is its target, since Save writes target, icon and
                // working folder in that order.
                var target = File.ReadAllLines(Path.Combine(home, "Desktop", "MishaKoosha3.lnk"))[0];
                StringAssert.StartsWith(copy, target);
                StringAssert.EndsWith("MishaKoosha.exe", target);
                Assert.IsTrue(File.Exists(target), target);

                var screen = Screen.PrimaryScreen.Bounds;
                var lines = output.Result;
                // Checks that a 1024x768 mode comes before the player line and the primary
                // screen's own size after it, so the display is set back after play.
                var fixedMode = lines.IndexOf("display 1024x768", StringComparison.Ordinal);
                var player = lines.IndexOf("player ", StringComparison.Ordinal);
                Assert.That(fixedMode, Is.GreaterThanOrEqualTo(0), lines);
                Assert.That(player, Is.GreaterThan(fixedMode), lines);
                StringAssert.Contains("J.Doe -- Q 3 X --.Dev", lines.Substring(player));
                Assert.That(lines.IndexOf(string.Format("display {0}x{1}", screen.Width, screen.Height), player, StringComparison.Ordinal), Is.GreaterThan(player), lines);
                Assert.IsEmpty(Directory.GetFiles(copy, "*.Dev", SearchOption.AllDirectories));
            }
        }

        [Test]
        public void CopyAndDecryptRestoresThePlayerByteForByte()
        {
            var folder = NewFolder();
            // Nine bytes in three groups; the expected file holds the same groups in reverse
            // order.
            File.WriteAllBytes(Path.Combine(folder, "lesson3.mor"), new byte[] { 7, 8, 9, 4, 5, 6, 1, 2, 3 });
            var form = new Main();
            Method(form, "copyAndDecrypt").Invoke(form, new object[] { Path.Combine(folder, "player"), Path.Combine(folder, "lesson3.mor") });
            CollectionAssert.AreEqual(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, File.ReadAllBytes(Path.Combine(folder, "player")));
        }

        [Test]
        public void FileIndexIsTheCharacterBeforeTheFirstDotOfTheMorName()
        {
            var sqlins = Field(new Main(), "_sqlins");
            var folder = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "XLock/XXLock/Misha & Kosha"));
            // In course7.v2.mor the first dot follows 7, so the index is "7"; the later dot must
            // not change that.
            File.WriteAllText(Path.Combine(folder, "XLock/XXLock/Misha & Kosha/course7.v2.mor"), "");
            sqlins.GetType().GetField("_fileName").SetValue(sqlins, folder);
            Assert.AreEqual("7", Method(sqlins, "GetFileIndex").Invoke(sqlins, null));
        }

        [Test]
        public void SumAllDigitsTakesTheLastDigitWhenThePrefixIsTen()
        {
            var sqlins = Field(new Main(), "_sqlins");
            Assert.AreEqual(1, Method(sqlins, "SumAllDigits").Invoke(sqlins, new object[] { 100.0 }));
        }

        [Test]
        public void DirectoryCopyOverAPartialCopyKeepsFilesClearsReadOnlyAndFillsTheBar()
        {
            var source = NewFolder();
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "kept"), "new");
            File.WriteAllText(Path.Combine(source, "sub/added"), "added");
            new FileInfo(Path.Combine(source, "sub/added")).IsReadOnly = true;
            var destination = NewFolder();
            File.WriteAllText(Path.Combine(destination, "kept"), "old");
            new FileInfo(Path.Combine(destination, "kept")).IsReadOnly = true;

            var form = new Main();
            var bar = (ProgressBar)Field(form, "progressBar1");
            // Maximum 2 matches the two files in source, so a final value of 2 means the bar was
            // filled.
            bar.Maximum = 2;
            Method(form, "DirectoryCopy").Invoke(form, new object[] { source, destination, true });

            // kept already existed in the destination, so its old text stays; both files must end
            // up writable, including the one whose source was read-only.
            Assert.AreEqual("old", File.ReadAllText(Path.Combine(destination, "kept")));
            Assert.AreEqual("added", File.ReadAllText(Path.Combine(destination, "sub/added")));
            Assert.IsFalse(new FileInfo(Path.Combine(destination, "kept")).IsReadOnly);
            Assert.IsFalse(new FileInfo(Path.Combine(destination, "sub/added")).IsReadOnly);
            Assert.AreEqual(2, bar.Value);
        }
    }
}
