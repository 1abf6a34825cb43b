using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MishaKoosha
{
	/// <summary>
	/// Shows the machine's serial and stores the code that the user types; Main's check decides
	/// whether it matches.
	/// </summary>
	public partial class Activation : Form
	{
		private readonly Sqlcls _sqlins = new Sqlcls();
		public Activation()
		{
			InitializeComponent();
			txtSerial.Text = Encoding.ASCII.GetString(_sqlins.GetCpuId(0));
		}

		private void picActive_Click(object sender, EventArgs e)
		{
			if (txtCode.Text == string.Empty)
			{
				_sqlins.MSG(" لطفاً کد فعال سازی را وارد کنید", '2');
				return;
			}
			Registry.SetValue(_sqlins.RegisteryPath, "registered" + _sqlins.GetFileIndex(), txtCode.Text);
			Close();
		}

		// Ends the program as Main's picClose does; otherwise the check would bring the dialog back.
		private void picClose_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}
	}
}
