/*
 * Scales image files, picked in a file dialog or dropped on the picture box, one file at a time,
 * and shows and optionally saves each result. DoFactor gets a scale factor from either the preset
 * combo box or the width and height boxes, and maps the checked radio button to a resampling
 * filter and a suffix for the output name. It then converts the bitmap into four 16-bit channel
 * planes, resamples them with ResamplingService and converts them back into a 32bpp bitmap. The
 * source and the result are placed side by side in a ViewForm. The two mode check boxes are kept
 * mutually exclusive, and labelFileName keeps the last processed path for the retry button.
 */
#region Using Directives

using System;
using System.IO;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

#endregion

namespace Kakudai
{
	public partial class MainForm : Form
	{
		#region Member Fields

		/// <summary>
		/// Pixel gap between the source and result boxes in the view window; it is also counted in
		/// that window's client width.
		/// </summary>
		const int SPACING = 4;

		#endregion

		public MainForm()
		{
			// Created before InitializeComponent but shown only when the file check below fails.
			Form aboutForm = new AboutForm();

			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Matches one of the designer's combo items, so the preset factor starts at 2.
			comboBox1.SelectedItem = "2.0";
			labelFileName.Text = "";
			mDrop_pictureBox.AllowDrop = true;

			Kakudai_Global kakudaiGlobal = new Kakudai_Global();
			// The path is built from the current working directory, which need not be the
			// executable's folder.
			kakudaiGlobal.Set(Directory.GetCurrentDirectory() + "\\regist.txt");

			// With no file at the path Get returns, the about dialog is shown modally before the
			// main form appears; otherwise SetbRegistered is called.
			if(!File.Exists(kakudaiGlobal.Get()))
			{
				aboutForm.ShowDialog();
			}
			else
			{
				kakudaiGlobal.SetbRegistered();
			}
		}


		/// <summary>
		/// 拡大するメソッド
		/// </summary>
		/// <param name="input_filename">拡大元の画像ファイル名</param>
		private void DoFactor(string input_filename)
		{
			Image imgIn;
			try
			{
				// GDI+ reports a file it cannot decode as an image by throwing
				// OutOfMemoryException, which is caught below.
				imgIn = Image.FromFile(input_filename);
			}
			catch(OutOfMemoryException)	// 画像として読めないファイル
			{
				MessageBox.Show(input_filename + "\nは画像ファイルとして開けません。", "拡大君");
				return;
			}
			Image back_image = Kakudai.Properties.Resources.backImage;
			// This fallback of 2 survives only when combo mode is on and SelectedItem is not a
			// string.
			double nFactor = 2;
			if(checkBox_Combo.Checked)
			{
				String sText = comboBox1.SelectedItem as String;
				if(sText != null) {
					// Invariant culture makes "1.5" parse even where the current culture uses a
					// decimal comma.
					nFactor = Double.Parse(sText, CultureInfo.InvariantCulture);
				}
			}


			if(checkBox_Text.Checked)
			{
				double newWidth, newHeight;
				// Uses the current culture; typing is limited to digits, but empty text fails
				// here. imgIn is disposed because nothing else takes it on this path.
				if(!Double.TryParse(textBox1.Text, out newWidth) || !Double.TryParse(textBox2.Text, out newHeight))
				{
					MessageBox.Show("幅と高さを数字で入力してください。", "拡大君");
					imgIn.Dispose();
					return;
				}

				// イメージの0割防止
				if((imgIn.Size.Width == 0)|(imgIn.Size.Height == 0))
				{
					// A zero-sized image keeps its size instead of dividing by zero.
					nFactor = 1;
				}
				else
				{
					double wPer = newWidth / imgIn.Size.Width;
					double hPer = newHeight / imgIn.Size.Height;
					// The smaller ratio wins, so the result fits inside the box and keeps its
					// aspect: 1000x500 into 640x480 gives wPer 0.64 and hPer 0.96, so the factor
					// is 0.64 and the output is 640x320.
					if(wPer > hPer)
					{
						nFactor = hPer;
					}
					else
					{
						nFactor = wPer;
					}
				}
			}


			// The ifs run in order, so the last checked button wins. If none is checked, nType
			// stays 0 and the switch default picks Lanczos3.
			int nType = 0;
			string sSaveFileName = "-L.jpg";
			if(mBox.Checked)
			{
				nType = 1;
				sSaveFileName = "-Box.jpg";
			}
			if(mTriangle.Checked)
			{
				nType = 2;
				sSaveFileName = "-Triangle.jpg";
			}
			if(mHermite.Checked)
			{
				nType = 3;
				sSaveFileName = "-Hermite.jpg";
			}
			if(mBell.Checked)
			{
				nType = 4;
				sSaveFileName = "-Bell.jpg";
			}
			if(mCubicBSpline.Checked)
			{
				nType = 5;
				sSaveFileName = "-CubicBSpline.jpg";
			}
			if(mLanczos3.Checked)
			{
				nType = 6;
				sSaveFileName = "-Lanczos3.jpg";
			}
			if(mMitchell.Checked)
			{
				nType = 7;
				sSaveFileName = "-Mitchell.jpg";
			}
			if(mCosine.Checked)
			{
				nType = 8;
				sSaveFileName = "-Cosine.jpg";
			}
			if(mCatmullRom.Checked)
			{
				nType = 9;
				sSaveFileName = "-CatmullRom.jpg";
			}
			if(mQuadratic.Checked)
			{
				nType = 10;
				sSaveFileName = "-Quadratic.jpg";
			}
			if(mQuadraticBSpline.Checked)
			{
				nType = 11;
				sSaveFileName = "-QuadraticBSpline.jpg";
			}
			if(mCubicConvolution.Checked)
			{
				nType = 12;
				sSaveFileName = "-CubicConvolution.jpg";
			}
			if(mLanczos8.Checked)
			{
				nType = 13;
				sSaveFileName = "-Lanczos8.jpg";
			}

			// 保存のファイル名
			string saveFileName = Path.ChangeExtension(input_filename, sSaveFileName);

			// 表示フォーム生成
			Form VF = new ViewForm(saveFileName);
			// saveFileName comes from Path.ChangeExtension, which adds a period before the suffix,
			// so photo.png with Lanczos3 becomes photo.-Lanczos3.jpg.
			VF.Text = saveFileName;  // タイトルをセット

			// 左側のPicBox生成
			PictureBox picLeft = new PictureBox();
			picLeft.BackgroundImage = back_image;
			picLeft.Image = imgIn;
			picLeft.Location = new Point(0, 0);
			picLeft.Parent = VF;
			picLeft.Size = imgIn.Size;

			// 保存フラッグのセット
			if(checkBoxSave.Checked)
			{
				VF.Tag = "true";  // ViewForm側で保存する
			}

			// Each side is truncated to int and clamped to at least 1: 333x250 at 1.5 gives
			// 499x375.
			Size newSize;
			PictureBox picRight;
			// 出力サイズの取得
			newSize = new Size(Math.Max((int)(imgIn.Width * nFactor), 1), Math.Max((int)(imgIn.Height * nFactor), 1));

			// ResamplingService生成
			ResamplingService stretcher = new ResamplingService();

			// Uses the same codes that the radio checks assigned above.
			switch(nType) 
			{
				case 1:
					stretcher.Filter = ResamplingFilters.Box;
					break;
				case 2:
					stretcher.Filter = ResamplingFilters.Triangle;
					break;
				case 3:
					stretcher.Filter = ResamplingFilters.Hermite;
					break;
				case 4:
					stretcher.Filter = ResamplingFilters.Bell;
					break;
				case 5:
					stretcher.Filter = ResamplingFilters.CubicBSpline;
					break;
				case 6:
					stretcher.Filter = ResamplingFilters.Lanczos3;
					break;
				case 7:
					stretcher.Filter = ResamplingFilters.Mitchell;
					break;
				case 8:
					stretcher.Filter = ResamplingFilters.Cosine;
					break;
				case 9:
					stretcher.Filter = ResamplingFilters.CatmullRom;
					break;
				case 10:
					stretcher.Filter = ResamplingFilters.Quadratic;
					break;
				case 11:
					stretcher.Filter = ResamplingFilters.QuadraticBSpline;
					break;
				case 12:
					stretcher.Filter = ResamplingFilters.CubicConvolution;
					break;
				case 13:
					stretcher.Filter = ResamplingFilters.Lanczos8;
					break;
				default:
					stretcher.Filter = ResamplingFilters.Lanczos3;
					break;
			}

			// ウインドウイベントを発生させて、表示を更新させる
			Application.DoEvents();
			
			// The planes are indexed [channel][x, y].
			UInt16[][,] src = ConvertBitmapToArray(nFactor, (Bitmap)imgIn);

			Application.DoEvents();

			// dst goes straight to ConvertArrayToBitmap, which reads the output size from dst[0].
			UInt16[][,] dst = stretcher.Resample(src, newSize.Width, newSize.Height);

			Application.DoEvents();

			Image imgOut = ConvertArrayToBitmap(dst);

			picRight = new PictureBox();
			picRight.BackgroundImage = back_image;
			picRight.Image = imgOut;
			// Starts after the source width plus SPACING.
			picRight.Location = new Point(imgIn.Width + SPACING, 0);
			picRight.Parent = VF;
			picRight.Size = newSize;
			if(checkBoxSave.Checked)
			{
				// Writes the file whether or not the view is shown.
				imgOut.Save(saveFileName, ImageFormat.Jpeg);
			}

			VF.ClientSize = new Size(picLeft.Width + SPACING + picRight.Width,
									 Math.Max(picLeft.Height, picRight.Height));
			// With view off, VF is built but never displayed.
			if(checkBoxView.Checked)
			{
				VF.Show();
			}			
		}


		unsafe private UInt16[][,] ConvertBitmapToArray(double nFactor, Bitmap bmp)
		{
			// One plane per byte of a 32bppArgb pixel. In memory the byte order is B, G, R, A, so
			// plane 0 is blue and plane 3 is alpha.
			UInt16[][,] pic = new UInt16[4][,];
			int i;
			for(i = 0; i < 4; i++)
			{
				pic[i] = new UInt16[bmp.Width, bmp.Height];
			}
			// Requesting Format32bppArgb makes GDI+ hand back 4 bytes per pixel whatever the
			// source format is.
			BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			// Row padding past the pixel data, usually zero at 32bpp, is skipped after each row.
			int w = bmpData.Stride - bmpData.Width * 4;
			byte* ptr = (byte*)bmpData.Scan0.ToPointer();
			for(int y = 0;y < bmpData.Height;y++)
			{
				for(int x = 0;x < bmpData.Width;x++)
				{
					for(i = 3;i >= 0;i--)
					{
						pic[i][x, y] = ptr[i];
					}
					ptr += 4;
				}
				ptr += w;
			}
			bmp.UnlockBits(bmpData);

			return pic;
		}

		unsafe private Bitmap ConvertArrayToBitmap(UInt16[][,] array)
		{
			int width = array[0].GetLength(0);
			int height = array[0].GetLength(1);
			Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			int w = bmpData.Stride - bmpData.Width * 4;
			byte* ptr = (byte*)bmpData.Scan0.ToPointer();
			for(int y = 0;y < height;y++)
			{
				for(int x = 0;x < width;x++)
				{
					for(int i = 3;i >= 0;i--)
					{
						// Values above 255 saturate instead of wrapping: 300 becomes 255.
						ptr[i] = (byte)Math.Min(Math.Max(array[i][x, y], (UInt16)0), (UInt16)255);
					}
					ptr += 4;
				}
				ptr += w;
			}
			bmp.UnlockBits(bmpData);

			return bmp;
		}

		/// <summary>
		/// Returns null on cancel; otherwise returns every selected path, since multiselect is on.
		/// </summary>
		private string[] GetFilenamefromCommonDialog()
		{
			string[] filenames = null;

			using(OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
				openFileDialog.Filter = "JPEGファイル(*.jpg)|*.jpg|Bitmapファイル(*.bmp)|*.bmp|GIFファイル(*.gif)"
									+  "|*.gif|PNGファイル(*.png)|*.png|tifファイル(*.tif)|*.tif"
									+  "|画像ファイル(*.jpg;*.bmp;*.gif;*.png;*.tif)"
									+  "|*.jpg;*.bmp;*.gif;*.png;*.tif";
				// FilterIndex is 1-based, so the JPEG filter is preselected.
				openFileDialog.FilterIndex = 1;
				openFileDialog.Multiselect = true;
				if(openFileDialog.ShowDialog() == DialogResult.OK)
				{
					filenames = openFileDialog.FileNames;
				}
				else
				{
					filenames = null;
				}
			}

			return filenames;
		}



		// メインメソッド
		[STAThread]
		public static void Main()
		{
			Application.Run(new MainForm());
		}

		private void MainForm_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// ｘボタンを押したときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ID_BUTTON_EXIT_Click(object sender, EventArgs e)
		{
			// Closes every open form, view windows included.
			Application.Exit();
		}

		/// <summary>
		/// 開くボタンをクリックしたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ID_FILE_OPEN_Click(object sender, EventArgs e)
		{
			string[] filenames;
			filenames = GetFilenamefromCommonDialog();

			// Counts entries so retry is enabled only after exactly one file.
			int i = 0;
			if(filenames == null) {
				return;
			}
			foreach(string filename in filenames) 
			{
				if(filename != null)
				{
					labelFileName.Text = filename;
					labelFileName.Refresh();
					// Runs synchronously for each file; Refresh repaints the label before the long
					// work starts.
					DoFactor(filename);
				}
				i++;
			}

			if(i == 1)
			{
				buttonRetry.Enabled = true;
			}
			else
			{
				buttonRetry.Enabled = false;
			}
		}

		/// <summary>
		/// Clicking an already checked box would clear it, so both handlers force their own box
		/// back on, keeping exactly one mode active.
		/// </summary>
		private void checkBox_Combo_Click(object sender, EventArgs e)
		{
			checkBox_Text.Checked = false;
			checkBox_Combo.Checked = true;
			textBox1.Enabled = false;
			textBox2.Enabled = false;
			comboBox1.Enabled = true;
		}

		private void checkBox_Text_Click(object sender, EventArgs e)
		{
			checkBox_Combo.Checked = false;
			checkBox_Text.Checked = true;
			textBox1.Enabled = true;
			textBox2.Enabled = true;
			comboBox1.Enabled = false;
		}

		private void buttonRetry_Click(object sender, EventArgs e)
		{
			// Reruns the last opened or dropped path with the current settings.
			string filename =  labelFileName.Text;
			if(filename != "") 
			{
				DoFactor(filename);
			}
		}

		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace get through; setting Handled drops every other key.
			if(e.KeyChar < '0' || e.KeyChar > '9') 
			{
				if(e.KeyChar != '\b') 
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Same filter as the width box.
		/// </summary>
		private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar < '0' || e.KeyChar > '9') 
			{
				if(e.KeyChar != '\b') 
				{
					e.Handled = true;
				}
			}
		}

		private void mDrop_pictureBox_DragEnter(object sender, DragEventArgs e)
		{
			// Only file drops are accepted.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void mDrop_pictureBox_DragDrop(object sender, DragEventArgs e)
		{
			// A file drop carries a string array of paths.
			string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop, false);
			int  i;
			for(i = 0; i < files.Length; i++) 
			{
				string filename = files[i];
				if(filename != null)
				{
					labelFileName.Text = filename;
					labelFileName.Refresh();
					DoFactor(filename);
				}
			}

			// As with the open button, retry stays enabled only for a single file.
			if(i == 1)
			{
				buttonRetry.Enabled = true;
			}
			else
			{
				buttonRetry.Enabled = false;
			}
		}



		private void buttonAbout_Click(object sender, EventArgs e)
		{
			// A new, non-modal instance on each click.
			Form AF = new AboutForm();
			AF.Show();
		}
	}
}
