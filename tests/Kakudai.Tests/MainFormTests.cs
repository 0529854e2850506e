/*
 * Runs MainForm as a user would. Each test gets a fresh temp folder. Private controls are read
 * through reflection, and events are raised through their protected On methods. Modal dialogs and
 * message boxes block the call that opens them, so WhenOpened and CloseNextMessage must be armed
 * first; a UI-thread timer then finds and operates the dialog. Dispose closes every open form,
 * deletes the folder and restores the culture.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

#endregion

namespace Kakudai.Tests
{
	/// <summary>
	/// Main()と同じくMainFormを作り、利用者と同じ操作で各機能を動かすテスト
	/// </summary>
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own random folder, and
		/// output images land next to their inputs there.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly MainForm form;
		/// <summary>
		/// Saved because a test switches CurrentCulture; Dispose puts it back.
		/// </summary>
		readonly CultureInfo culture = CultureInfo.CurrentCulture;
		/// <summary>
		/// Incremented by the timer callbacks, so tests can count the dialogs that appeared.
		/// </summary>
		int aboutShown;
		int messages;

		public MainFormTests()
		{
			Directory.CreateDirectory(dir);
			// 登録ファイルが無いので、コンストラクタがAboutFormをモーダルで出す。利用者と同じくOKを押して閉じる
			WhenOpened(f => f is AboutForm, f =>
			{
				aboutShown++;
				((Button)f.AcceptButton).PerformClick();
			});
			// The handler above must be armed before this call, because the constructor does not
			// return until the timer presses OK on the modal dialog.
			form = new MainForm();
			form.Show();
		}

		public void Dispose()
		{
			// Copied to an array first, because closing forms changes OpenForms while it is being
			// enumerated.
			foreach(Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				f.Close();
			}
			Directory.Delete(dir, true);
			CultureInfo.CurrentCulture = culture;
		}

		[Fact]
		public void StartShowsAboutFormOnceThenTheReadyWindow()
		{
			Assert.Equal(1, aboutShown);
			// Defaults: a factor of 2.0, no file name yet, and the drop area accepting drops.
			Assert.Equal("2.0", Get<ComboBox>("comboBox1").SelectedItem);
			Assert.Equal("", Get<Label>("labelFileName").Text);
			Assert.True(Get<PictureBox>("mDrop_pictureBox").AllowDrop);
		}

		[Fact]
		public void AboutButtonShowsAboutFormSayingUnregistered()
		{
			Get<Button>("buttonAbout").PerformClick();
			// The status label must show the unregistered text, and another label must match the
			// main window's title.
			AboutForm about = Application.OpenForms.OfType<AboutForm>().Single(f => f.Visible);
			Assert.Contains(about.Controls.Cast<Control>(), c => c.Text == "未登録");
			Assert.Contains(about.Controls.Cast<Control>(), c => c.Text == form.Text);
		}

		[Fact]
		public void ExitButtonClosesTheWindows()
		{
			Get<Button>("ID_BUTTON_EXIT").PerformClick();
			Assert.False(form.Visible);
		}

		[Fact]
		public void EnlargesByComboFactorWithChosenFilter()
		{
			string input = MakeImage("photo.png", 40, 20);
			// 小数点がコンマの地域でも"4.0"は4倍
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			Get<ComboBox>("comboBox1").SelectedItem = "4.0";
			Get<RadioButton>("mBox").Checked = true;
			Drop(input);
			// Output name is the input name up to and including its dot, then "-", the filter name
			// and ".jpg"; 40×20 times 4 gives 160×80.
			Assert.Equal(new Size(160, 80), SizeOf("photo.-Box.jpg"));
		}

		[Fact]
		public void FitsIntoTypedWidthAndHeight()
		{
			// Switches to typed sizes through the click handler rather than by setting Checked.
			Raise(Get<CheckBox>("checkBox_Text"), "OnClick", EventArgs.Empty);
			Get<TextBox>("textBox1").Text = "100";
			Get<TextBox>("textBox2").Text = "100";
			Drop(MakeImage("wide.png", 40, 20));
			// A 40×20 image fitted into 100×100 keeps its aspect: the width limits the scale to
			// 2.5, giving 100×50.
			Assert.Equal(new Size(100, 50), SizeOf("wide.-Lanczos3.jpg"));
			// 1画素に満たない辺も1画素にする
			Get<TextBox>("textBox1").Text = "1";
			Drop(MakeImage("tiny.png", 40, 20));
			// A 1-wide limit gives scale 1/40, so the height would be 0.5 pixels; it becomes 1.
			Assert.Equal(new Size(1, 1), SizeOf("tiny.-Lanczos3.jpg"));
			// 空の欄は知らせて、何も書かない
			Get<TextBox>("textBox2").Text = "";
			// Armed before Drop, because the message box blocks the drop handler.
			CloseNextMessage();
			Drop(MakeImage("empty.png", 40, 20));
			Assert.Equal(1, messages);
			Assert.False(File.Exists(Path.Combine(dir, "empty.-Lanczos3.jpg")));
		}

		[Fact]
		public void SizeCheckBoxesExcludeEachOtherAndBoxesTakeDigitsOnly()
		{
			Raise(Get<CheckBox>("checkBox_Text"), "OnClick", EventArgs.Empty);
			Assert.False(Get<CheckBox>("checkBox_Combo").Checked);
			Assert.True(Get<TextBox>("textBox2").Enabled);
			Assert.False(Get<ComboBox>("comboBox1").Enabled);
			Raise(Get<CheckBox>("checkBox_Combo"), "OnClick", EventArgs.Empty);
			Assert.False(Get<CheckBox>("checkBox_Text").Checked);
			Assert.False(Get<TextBox>("textBox1").Enabled);
			Assert.True(Get<ComboBox>("comboBox1").Enabled);

			foreach(string name in new string[] { "textBox1", "textBox2" })
			{
				foreach(char key in "a.-x")
				{
					// KeyPress reports Handled, so true means the box rejected the key: letters,
					// '.' and '-' are refused, while digits and backspace pass.
					Assert.True(KeyPress(name, key));
				}
				foreach(char key in "09\b")
				{
					Assert.False(KeyPress(name, key));
				}
			}
		}

		[Fact]
		public void ShowsOriginalBesideResultAndWritesNothingWhenSaveIsOff()
		{
			Get<CheckBox>("checkBoxSave").Checked = false;
			Drop(MakeImage("view.png", 40, 20));
			string saveName = Path.Combine(dir, "view.-Lanczos3.jpg");
			ViewForm view = Application.OpenForms.OfType<ViewForm>().Single();
			// The view's title is the save path even though saving is off.
			Assert.Equal(saveName, view.Text);
			// Sorted by Left, so the original comes first and the result second; the default 2.0
			// turns 40×20 into 80×40.
			PictureBox[] pictures = view.Controls.OfType<PictureBox>().OrderBy(p => p.Left).ToArray();
			Assert.Equal(new Size(40, 20), pictures[0].Image.Size);
			Assert.Equal(new Size(80, 40), pictures[1].Image.Size);
			Assert.False(File.Exists(saveName));
		}

		[Fact]
		public void DropTakesFileListsAndRetryIsForOneFileOnly()
		{
			PictureBox drop = Get<PictureBox>("mDrop_pictureBox");
			// An empty file list still counts as files and gives Copy; plain text gives None.
			DragEventArgs files = DragArgs(new DataObject(DataFormats.FileDrop, new string[0]));
			DragEventArgs text = DragArgs(new DataObject(DataFormats.Text, "photo.png"));
			Raise(drop, "OnDragEnter", files);
			Raise(drop, "OnDragEnter", text);
			Assert.Equal(DragDropEffects.Copy, files.Effect);
			Assert.Equal(DragDropEffects.None, text.Effect);

			string a = MakeImage("a.png", 40, 20);
			string b = MakeImage("b.png", 20, 40);
			Drop(a);
			// A one-file drop enables Retry; the three-file drop below disables it.
			Assert.True(Get<Button>("buttonRetry").Enabled);
			// 画像でないファイルは知らせて飛ばし、次のファイルへ進む
			string notImage = Path.Combine(dir, "text.png");
			File.WriteAllText(notImage, "not an image");
			CloseNextMessage();
			Drop(a, notImage, b);
			// Only the non-image file raises a message, and b is still processed after it.
			Assert.Equal(1, messages);
			Assert.False(Get<Button>("buttonRetry").Enabled);
			Assert.Equal(new Size(40, 80), SizeOf("b.-Lanczos3.jpg"));
		}

		[Fact]
		public void RetryRunsTheLastFileAgainWithCurrentSettings()
		{
			Drop(MakeImage("again.png", 40, 20));
			Get<RadioButton>("mTriangle").Checked = true;
			Get<Button>("buttonRetry").PerformClick();
			// Retry reuses the last file with the newly chosen filter, so the output name changes
			// to the new filter.
			Assert.Equal(new Size(80, 40), SizeOf("again.-Triangle.jpg"));
		}

		[Fact]
		public void OpenEnlargesEachFileChosenInTheDialog()
		{
			string a = MakeImage("a.png", 40, 20);
			string b = MakeImage("b.png", 20, 40);
			// Monoのファイルダイアログに、利用者と同じくファイル名を打って「Open」を押す
			WhenOpened(f => f.GetType().Assembly != typeof(MainForm).Assembly, f =>
			{
				// The file dialog is matched as any form not from MainForm's assembly; both quoted
				// paths are typed into its focused control.
				f.ActiveControl.Text = "\"" + a + "\" \"" + b + "\"";
				((Button)f.AcceptButton).PerformClick();
			});
			Get<Button>("ID_FILE_OPEN").PerformClick();
			Assert.Equal(new Size(80, 40), SizeOf("a.-Lanczos3.jpg"));
			Assert.Equal(new Size(40, 80), SizeOf("b.-Lanczos3.jpg"));
			// The label ends on the last file processed, and Retry is off because more than one
			// file was opened.
			Assert.Equal(b, Get<Label>("labelFileName").Text);
			Assert.False(Get<Button>("buttonRetry").Enabled);
		}

		// 次に開いたフォームを、落ち着くのを待ってから操作する
		static void WhenOpened(Func<Form, bool> match, Action<Form> act)
		{
			// A Windows Forms timer ticks on the UI thread, so it keeps running inside the modal
			// loop of a dialog and polls every 100 ms.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
				if(opened != null)
				{
					// Disposed on the first match, so act runs only once.
					timer.Dispose();
					// Lets the form finish showing before it is operated.
					Application.DoEvents();
					act(opened);
				}
			};
			timer.Start();
		}

		// 次に出るメッセージボックスを、利用者と同じく閉じる
		void CloseNextMessage()
		{
			// Message boxes are recognised by their caption.
			WhenOpened(f => f.Text == "拡大君", f =>
			{
				messages++;
				f.Close();
			});
		}

		T Get<T>(string name)
		{
			// Relies on MainForm's private field names; a renamed field makes GetField return null
			// and the test fail.
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// 利用者の操作と同じく、コントロールのOnXxxからイベントを起こす
		static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		static DragEventArgs DragArgs(IDataObject data)
		{
			// Allowed effects are All and the current effect is None, so a DragEnter handler must
			// set Effect itself.
			return new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
		}

		void Drop(params string[] files)
		{
			Raise(Get<PictureBox>("mDrop_pictureBox"), "OnDragDrop", DragArgs(new DataObject(DataFormats.FileDrop, files)));
		}

		bool KeyPress(string textBox, char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Raise(Get<TextBox>(textBox), "OnKeyPress", e);
			return e.Handled;
		}

		string MakeImage(string name, int width, int height)
		{
			string path = Path.Combine(dir, name);
			using(Bitmap bmp = new Bitmap(width, height))
			{
				using(Graphics g = Graphics.FromImage(bmp))
				{
					// Fills the image with one solid colour so it is a valid PNG.
					g.Clear(Color.Teal);
				}
				bmp.Save(path, ImageFormat.Png);
			}
			return path;
		}

		Size SizeOf(string name)
		{
			// Disposing the image releases the file that Image.FromFile holds open.
			using(Image image = Image.FromFile(Path.Combine(dir, name)))
			{
				return image.Size;
			}
		}
	}
}
