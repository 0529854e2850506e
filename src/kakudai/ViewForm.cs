/*
 * Window that keeps the save file name passed to its constructor; the designer part only turns on
 * auto-scrolling.
 */
#region Using Directives

using System.Windows.Forms;

#endregion

namespace Kakudai
{
	/// <summary>
	/// 元画像と変換結果を並べて表示するフォーム
	/// </summary>
	public partial class ViewForm : Form
	{
		// 保存ファイル名
		private string saveFileName;

		public ViewForm(string saveFileName)
		{
			InitializeComponent();
			this.saveFileName = saveFileName;
		}
	}
}
