/*
 * Shows the about dialog: the constructor sets the status label from the shared registered flag in
 * Kakudai_Global, and OK closes the form.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace Kakudai
{
	public partial class AboutForm : Form
	{
		public AboutForm()
		{
			InitializeComponent();
			Kakudai_Global kakudaiGlobal = new Kakudai_Global();
			if(kakudaiGlobal.GetbRegistered())
			{
				labelRegist.Text = "登録済み";
			}
			else
			{
				labelRegist.Text = "未登録";
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
