/*
 * Checks the activation value stored in the registry against one computed from a hardware
 * identifier and the file index, and until they match it hides the form, shows the Activation form
 * modally and checks again. Once they match, a stored install path starts the copy at once;
 * otherwise the path picker and install button are shown. Copyfile runs on a worker thread: it
 * copies the startup folder tree into the chosen path, updates the progress bar through Invoke,
 * writes shortcuts and starts RunApp on another thread. RunApp writes a byte-swapped copy of a
 * .mor file as an executable, runs it and waits, then ExitApp deletes that file and kills the
 * process. txtPath.Text carries the destination path from the UI thread to both worker threads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using Microsoft.Win32;
using MishaKoosha.Properties;
using Resolution;
using File = System.IO.File;
using Path = System.IO.Path;

namespace MishaKoosha
{	
	public partial class Main : Form
	{	
		/// <summary>
		/// Shared helper that supplies the registry path, file index, source folder, subfolder and
		/// message boxes to every step below.
		/// </summary>
		private readonly Sqlcls _sqlins = new Sqlcls();
		/// <summary>
		/// Primary screen size, read before InitializeComponent and passed back to CResolution
		/// after the started program exits.
		/// </summary>
		private readonly int _tempWidth;
		private readonly int _tempHeight;
		/// <summary>
		/// Size passed to CResolution just before the extracted executable is started.
		/// </summary>
		private const int FixWidth = 1024;
		private const int FixHeight = 768;
		public Main()
		{
            Screen tScreen=Screen.PrimaryScreen;
            _tempWidth = tScreen.Bounds.Width;
			_tempHeight = tScreen.Bounds.Height;
			InitializeComponent();
		}

	    /// <summary>
	    /// Reports whether the executing assembly sits on a CD-ROM drive; any exception while
	    /// reading the drive yields false.
	    /// </summary>
	    private static bool IsDvdInstallation()
		{
			try
			{
				var drive = new DriveInfo(Path.GetPathRoot(Assembly.GetExecutingAssembly().Location));
				if (drive.DriveType == DriveType.CDRom)
				{
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return false;
		}

		private void Main_Load(object sender, EventArgs e)
        {
			ThingsIsLoad2();
		}
		/// <summary>
		/// Returns a stored drive if one exists and matches a current drive name; otherwise it
		/// picks the ready fixed drive with the most free space, stores it and returns it.
		/// </summary>
		private string GetTotalFreeSpace()
        {
			var drive = Registry.GetValue(_sqlins.RegisteryPath, "drive" + _sqlins.GetFileIndex(), "noDrive");
            var installedDrive = drive != null ? drive.ToString() : "noDrive";
			if (installedDrive != "noDrive")
			{
                    // Drops the last character of the stored value before comparing it with each
                    // DriveInfo.Name.
                    installedDrive = installedDrive.Substring(0, installedDrive.Length - 1);
                    var tempD = DriveInfo.GetDrives();
                    foreach (DriveInfo d in tempD)
                    {
                        if (d.Name == installedDrive)
                        {
                            return installedDrive;
                        }
                    }
            }
            // The arrays are sized to all drives but filled only for ready fixed drives, so
            // trailing slots stay 0 and null; the strict greater-than test below never lets a 0
            // slot replace a real drive.
            var driveCount= DriveInfo.GetDrives().Length;
            var freeSpaces = new Int64[driveCount];
			var driveName = new string[driveCount];
            int i=0;
            var driv = DriveInfo.GetDrives();
			foreach (DriveInfo d in driv)
			{
				if ((d.IsReady)&&(d.DriveType==DriveType.Fixed))
				{
                    freeSpaces[i] = d.AvailableFreeSpace;
					driveName[i] = d.Name;
					i++;
				}
			}
            Int64 free = freeSpaces[0];
			var tDrive = driveName[0];
			for (var t = 0; t < freeSpaces.Length; t++)
			{
				if (free < freeSpaces[t])
				{
					free = freeSpaces[t];
					tDrive = driveName[t];
				}
			}
			// 4294967296 bytes is 4 × 1024³. Below that a warning is shown and ExitApp("") kills
			// the process, so the registry write below is skipped.
			if (free < 4294967296)
			{
				this._sqlins.MSG(" فضای مورد نیاز برای نصب نرم افزار در هارد شما موجود نیست" + Environment.NewLine + ". برنامه حداقل به 4 گیگابایت فضا نیاز دارد", '2');
				this.ExitApp(string.Empty);
			}
			Registry.SetValue(this._sqlins.RegisteryPath, "drive" + _sqlins.GetFileIndex(),tDrive);
			return tDrive;
		}

        private void ThingsIsLoad2()
        {
		    try
		    {
				// Expected activation value is the hash of the CPU-id string times index × 17;
				// with index "3" the hash is multiplied by 51.
				var fileIndex = _sqlins.GetFileIndex();
				var s1 = Encoding.ASCII.GetString(_sqlins.GetCpuId(0));
				var installedUt = Registry.GetValue(_sqlins.RegisteryPath, "registered" + fileIndex, "notRegistered");
				var activationCode = installedUt != null ? installedUt.ToString() : "notRegistered";
				var s = s1.GetHashCode();
				// In the default unchecked context the product wraps on overflow, and the stored
				// string must equal that wrapped value.
				s *= int.Parse(fileIndex)*17;
				if ((activationCode != "notRegistered")&&(activationCode==s.ToString()))
				{
					var installedPath = Registry.GetValue(this._sqlins.RegisteryPath, "drive" + fileIndex,"noDrive");

					if (installedPath!="noDrive")
					{
						label1.Text = ". لطفاً چند لحظه منتظر بمانید ";
						lblPercent.Text = "% 0";
						// Copyfile reads the destination only from txtPath, so the stored path has
						// to be placed there before the thread starts.
						txtPath.Invoke((MethodInvoker)(() => txtPath.Text = installedPath.ToString()));
						var copy = new Thread(Copyfile);
						copy.Start();
					}
					else
					{
						picInstall.Invoke((MethodInvoker)(() => picInstall.Show()));
						picpicPath.Invoke((MethodInvoker)(() => picpicPath.Show()));
						txtPath.Invoke((MethodInvoker)(() => txtPath.Show()));
					}
				}
				else
				{
					// Each failed check nests one more call after the dialog closes, so this
					// repeats until the registry holds a matching value.
					Hide();
					var newForm = new Activation();
					newForm.ShowDialog();
					ThingsIsLoad2();
				}
		    }
		    catch (Exception t)
		    {
		        // Any failure only shows its message; the form stays open.
		        _sqlins.MSG(t.Message,'1');
		    }
		}

		/// <summary>
		/// Swaps the first three bytes with the last three in memory and writes the result. For
		/// example, [1,2,3,4,5,6,7,8] becomes [6,7,8,4,5,1,2,3]; applying it twice restores the
		/// input. A file under three bytes makes the indexing throw.
		/// </summary>
		private void copyAndDecrypt(string newFileName, string oldFileName)
		{
			var buffer = File.ReadAllBytes(oldFileName);
			var endBuffer = new Byte[6];
			endBuffer[0] = buffer[0];
			endBuffer[1] = buffer[1];
			endBuffer[2] = buffer[2];
			endBuffer[3] = buffer[buffer.Length - 3];
			endBuffer[4] = buffer[buffer.Length - 2];
			endBuffer[5] = buffer[buffer.Length - 1];
			buffer[buffer.Length - 3] = endBuffer[0];
			buffer[buffer.Length - 2] = endBuffer[1];
			buffer[buffer.Length - 1] = endBuffer[2];
			buffer[0] = endBuffer[3];
			buffer[1] = endBuffer[4];
			buffer[2] = endBuffer[5];
			File.WriteAllBytes(newFileName, buffer);
		}
        
		private void picClose_Click(object sender, EventArgs e)
		{
			ExitApp("");
		}
        /// <summary>
        /// Client point where the mouse went down. The form has no border, so MouseMove shifts the
        /// form by the offset from this point while the left button is held.
        /// </summary>
        private Point _lastPoint;
		private Thread _tRun;
		private void Main_MouseDown(object sender, MouseEventArgs e)
		{
			_lastPoint = new Point(e.X, e.Y);
		}

		private void Main_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			this.Left += e.X - _lastPoint.X;
			this.Top += e.Y - _lastPoint.Y;
		}

		/// <summary>
		/// Runs on a worker thread. The path is stored before copying, so a later launch copies
		/// straight to it without asking.
		/// </summary>
		private void Copyfile(object obj)
		{
			string getDrive = string.Empty;
			this.txtPath.Invoke((MethodInvoker)(() => { getDrive = this.txtPath.Text; }));
			var fileindex = _sqlins.GetFileIndex();
			Registry.SetValue(_sqlins.RegisteryPath, "drive" + fileindex, getDrive);
			// For example, path D:\Apps with index 3 gives a folder under D:\Apps named with the
			// fixed prefix, a space and 3.
			string copyPath = Path.Combine(getDrive, "MishaKoosha " + fileindex);

			// Counts every file under the startup folder so the maximum equals the single
			// increment DirectoryCopy makes per file.
			var count = Directory.GetFiles(Application.StartupPath, "*", SearchOption.AllDirectories).Length;
			if (this.progressBar1.InvokeRequired)
			{
				this.progressBar1.Invoke((MethodInvoker)(() =>
				{
				    this.progressBar1.Maximum = count;
				    this.progressBar1.Value = 0;
				}));
			}
			else
			{
				this.progressBar1.Maximum = count;
				this.progressBar1.Value = 0;
			}
			this.DirectoryCopy(this._sqlins._fileName, copyPath, true);


			// Shortcut failures are swallowed so the program is still started.
			try
			{
				string deskTopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				string startMenuFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
              
				IWshShortcut shortcutLink = new WshShell().CreateShortcut(deskTopPath + @"\MishaKoosha" + fileindex + ".lnk") as IWshShortcut;
                if (shortcutLink != null)
                {
                    shortcutLink.TargetPath = copyPath + "\\MishaKoosha.exe";
                    shortcutLink.IconLocation= copyPath + "\\MishaKoosha.exe";
                    shortcutLink.WorkingDirectory = copyPath;
                }
			    if (shortcutLink != null) shortcutLink.Save();

				IWshShortcut shortcutLink1 = new WshShell().CreateShortcut(startMenuFolderPath + @"\MishaKoosha" + fileindex + ".lnk") as IWshShortcut;
			    if (shortcutLink1 != null)
			    {
			        shortcutLink1.TargetPath = copyPath + "\\MishaKoosha.exe";
			        shortcutLink1.IconLocation = copyPath + "\\MishaKoosha.exe";
			        shortcutLink1.WorkingDirectory = copyPath;
			    }
			    if (shortcutLink1 != null) shortcutLink1.Save();
			}
			catch
			{
			}
			this._tRun = new Thread(RunApp);
			_tRun.Start();

		}
      
		/// <summary>
		/// Index "0" is mapped to "7" in the executable name; every other index is used as is.
		/// </summary>
		private void RunApp()
		{
			string getDrive=string.Empty;
			this.txtPath.Invoke((MethodInvoker)(() => { getDrive = this.txtPath.Text; }));
			string copyPath = Path.Combine(getDrive, "MishaKoosha " + _sqlins.GetFileIndex());

			string indexs = _sqlins.GetFileIndex();
			if (indexs == "0")
			{
				indexs = "7";
			}

			var exeName = string.Format("J.Doe -- Q {0} X --.Dev",indexs);
			copyPath=Path.Combine(copyPath, _sqlins.Subfolder+"\\"+ exeName);
			
			// Reads the .mor file from the source folder, not from the copy, and writes its
			// swapped bytes to the executable path inside the copied subfolder.
			var morFiles = Directory.GetFiles(Path.Combine(_sqlins._fileName, _sqlins.Subfolder), "*.mor");
			copyAndDecrypt(copyPath, morFiles[0]);
			
			if (!File.Exists(copyPath))
			{
				_sqlins.MSG(".فایل اجرایی برنامه یافت نشد", '1');
				ExitApp("");
				return;
			}

			var psi = new System.Diagnostics.ProcessStartInfo { UseShellExecute = false, FileName = copyPath };
            if (this.InvokeRequired)
				this.Invoke((MethodInvoker)delegate
				                           	{
				                           		WindowState = FormWindowState.Minimized;
				                           	});
			else
				WindowState = FormWindowState.Minimized;

			// CResolution gets the fixed size before the start and the saved screen size after
			// exit.
			new CResolution(FixWidth, FixHeight);
			// Execute
			using (var process = System.Diagnostics.Process.Start(psi))
			{
				// Blocks this worker thread until the child exits; the executable is then deleted
				// and the process killed.
				process.WaitForExit();
				new CResolution(_tempWidth, _tempHeight);
				this.ExitApp(copyPath);
			}
		}
        
		/// <summary>
		/// File.Exists("") is false, so an empty name only kills the process. Kill ends it at once,
		/// without the form's closing events.
		/// </summary>
		private void ExitApp(string filename)
		{
            try
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                _sqlins.MSG(ex.Message, '1');
            }
        }

		/// <summary>
		/// Recursive copy. Files already present at the destination are not overwritten, and
		/// read-only flags are cleared on the copies.
		/// </summary>
		private void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
		{
            try
            {
                var dir = new DirectoryInfo(sourceDirName);

                if (!dir.Exists)
                {
                    throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
                }

                DirectoryInfo[] dirs = dir.GetDirectories();
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                }

                FileInfo[] files = dir.GetFiles();
                // Computed once before the loop, so the label shows progress as of the start of
                // each directory: 30 of 120 done gives 25. A Maximum of 0 makes this division
                // throw, which the catch below reports.
                int percent = 100*progressBar1.Value/progressBar1.Maximum;
                foreach (FileInfo file in files)
                {
                    string temppath = Path.Combine(destDirName, file.Name);
                    if (!File.Exists(temppath))
                    {
                        file.CopyTo(temppath, false);
                    }
                    FileInfo tDest = new FileInfo(temppath);
                    if (tDest.IsReadOnly)
                    {
                        tDest.IsReadOnly = false;
                    }
                    if (this.progressBar1.InvokeRequired)
                    {
                        this.progressBar1.Invoke((MethodInvoker) (() =>
                        {
                            this.progressBar1.Value++;
                        }));
                    }
                    else
                    {
                        this.progressBar1.Value++;
                    }
                }
                if (this.lblPercent.InvokeRequired)
                {
                    this.lblPercent.Invoke((MethodInvoker) (() => { this.lblPercent.Text = string.Format("%{0} ", percent); }));
                }
                else
                {
                    this.lblPercent.Text = string.Format("%{0} ", percent);
                }

                if (copySubDirs)
                {
                    foreach (DirectoryInfo subdir in dirs)
                    {
                        string temppath = Path.Combine(destDirName, subdir.Name);
                        // Each recursive call has its own catch, so a failing subdirectory shows a
                        // warning and the parent goes on with its remaining subdirectories.
                        DirectoryCopy(subdir.FullName, temppath, true);
                    }
                }
            }
            catch (Exception ex)
            {
                _sqlins.MSG(ex.Message, '2');
            }
        }

        private void picpicPath_Click(object sender, EventArgs e)
        {
			using (var fbd = new FolderBrowserDialog())
			{
				DialogResult result = fbd.ShowDialog();
                // Cancel or an empty selection leaves the current path unchanged.
                if (result == DialogResult.OK && !string.IsNullOrEmpty(fbd.SelectedPath))
                {
                    txtPath.Text = fbd.SelectedPath;
                }
            }
        }

        private void picInstall_Click(object sender, EventArgs e)
        {
			// The path must already exist; the buttons are disabled only after this check so a
			// failed check can be retried.
			if (!Directory.Exists(txtPath.Text))
            {
				_sqlins.MSG(" مسیر نصب وجود ندارد یا دسترسی برای نصب وجود ندارد",'2');
                return;
            }
			picInstall.Enabled = false;
			picpicPath.Enabled = false;
			var copy = new Thread(Copyfile);
			copy.Start();
		}
	}
}
