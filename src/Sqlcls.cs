/*
 * Helper used by the form: a per-version registry base path under the current user, the source and
 * content folder locations, right-aligned message boxes, and hardware identifiers read through WMI
 * or the registry. It also derives a one-character file index from the first .mor file name and
 * offers an internet check and a digit-power sum. GetFileIndex scans the disk on every call, and
 * it kills the process when no .mor file is found.
 */
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MishaKoosha
{
	class Sqlcls
	{
		/// <summary>
		/// Chooses which button is the default in the Yes/No MSG overload.
		/// </summary>
		public enum MessgaeEnum
		{
			Yes,
			No
		}
		/// <summary>
		/// Keyed by ProductVersion, so a different version reads and writes its own drive and
		/// activation values.
		/// </summary>
		public readonly string RegisteryPath = @"HKEY_CURRENT_USER\SOFTWARE\SolnoNix\" + Application.ProductVersion;

		/// <summary>
		/// Content folder, relative to _fileName.
		/// </summary>
		public string Subfolder = @"XLock\XXLock\Misha & Kosha";
		/// <summary>
		/// Startup folder; the copy source and the base for Subfolder.
		/// </summary>
		public string _fileName = Application.StartupPath;

		/// <summary>
		/// '1' shows an information icon and any other char shows a warning; both have only an OK
		/// button.
		/// </summary>
		public DialogResult MSG(string body, char icon = '1')//1=information 2=warning
		{
			if (icon == '1')
			{
				return
		MessageBox.Show(body, "پیام سیستم", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else
			{
				return
   MessageBox.Show(body, "پیام سیستم", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
				   MessageBoxOptions.RightAlign);
			}
		}

        public DialogResult MSG(string body, MessgaeEnum Button)
        {
            // Both branches show Yes and No; Yes makes Yes the default button and any other value
            // makes No the default.
            return Button == MessgaeEnum.Yes
                ? MessageBox.Show(body, "پیام سیستم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                : MessageBox.Show(body, "پیام سیستم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
        }

        #region getfield

        /// <summary>
        /// Returns a hardware identifier
        /// typeReturn = 0: CPU-ID
        ///typeReturn = 1: Motherboard serial number
        ///typeReturn = 2: Mac Address
        ///typeReturn = 3: Windows serial number
        ///typeReturn = 4: Machine GUID
        ///anything else: empty buffer
        ///</summary>
        /// <returns></returns>
        public byte[] GetCpuId(int typeReturn)
        {
            // A typeReturn outside 0–4 returns this fresh 30-byte buffer unchanged.
            var ret = new byte[30];
            try
            {
                switch (typeReturn)
                {
                    case 0:
                        ret = GetSystemData("ProcessorId", "Win32_Processor");
                        break;
                    case 1:
                        ret = GetSystemData("SerialNumber", "Win32_BaseBoard");
                        break;
                    case 2:
                        ret = GetSystemData("MacAddress", "Win32_NetworkAdapter");
                        break;
                    case 3:
                        ret = GetSystemData("SerialNumber", "Win32_OperatingSystem");
                        break;
                    case 4:
                        ret = GetMachineGuid();
                        break;
                }
            }
            catch (Exception ex )
            {
                // A failing source falls through to the next one: 0 failing tries 1, then 2, up to
                // 4, whose failure shows the message and returns the default buffer.
                if (typeReturn < 4)
                {
                    ret = GetCpuId(typeReturn + 1);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return ret;
        }

        private byte[] GetMachineGuid()
        {
            var registryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography";
            var keyName = "MachineGuid";
            // A missing value name returns the new object, whose ToString is its type name; a
            // missing key returns null, and ToString then throws into GetCpuId's catch.
            var registryOutput= Registry.GetValue(registryKey, keyName, new object());
            return Encoding.ASCII.GetBytes(registryOutput.ToString());
        }

        /// <summary>
        /// Returns a system parameter
        /// </summary>
        /// <param name="Field">Specifies the field to be extracted</param>
        /// <param name="dataSource">Specifies the Windows class</param>
        /// <returns></returns>
        private byte[] GetSystemData(string Field, string dataSource)
        {
            var bytes = new byte[30];
            // Only the first returned row is used; no rows leaves the 30-byte buffer, and a null
            // property makes ToString throw into GetCpuId's fallback.
            var myvar = new ManagementObjectSearcher("select " + Field + " from " + dataSource);
            foreach (var obj in myvar.Get())
            {
                bytes = Encoding.ASCII.GetBytes(obj[Field].ToString());
                break;
            }

            return bytes;
        }

        #endregion getfield

        /// <summary>
        /// Returns the character just before the first dot of the first .mor file name;
        /// "lesson5.mor" gives "5".
        /// </summary>
        public string GetFileIndex(){
			var files = Directory.GetFiles(Path.Combine(_fileName, Subfolder), "*.mor");
			if (files.Length == 0)
			{
				MSG(" مسیر فایل های آموزشی اشتباه است" , '2');
				System.Diagnostics.Process.GetCurrentProcess().Kill();
			}

			var p = files[0].Split('\\');
			var t = p[p.Length - 1];
			var indexs = t[t.IndexOf(".", StringComparison.Ordinal)-1];
			return indexs.ToString();
		}

        public bool CheckInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rounds the input to a long, raises each digit to its position (ones digit to power 1)
        /// and returns the last digit of the sum. For 123: 3¹ + 2² + 1³ = 8, giving 8. For 7 the
        /// loop adds 7¹ and the final step adds 0², giving 7.
        /// </summary>
        public int SumAllDigits(double digit)
        {
            double i=0;
            var num= Convert.ToInt64(digit);
            int index = 1;
            do
            {
                i += Math.Pow(num%10, index);
                num = num/10;
                index++;

            } while (num >= 10);
            
            i+=Math.Pow(num,index);
            return Convert.ToInt32(i%10);
        }
    }
}
