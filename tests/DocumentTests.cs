using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TabbedEditor;
using Xunit;

public class DocumentTests
{
	internal static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

	internal static void Click(object owner, string button) => typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Button>(owner, button), new object[] { EventArgs.Empty });

	internal static Form1 MainWindow()
	{
		Form1 form = new Form1();
		form.Show();
		return form;
	}

	private static Out_Editor Opened(string text, Encoding encoding)
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, text, encoding);
		return MainWindow().OpenFile(path);
	}

	[Fact]
	public void NewHtmlFileTypedSavedClosedAndOpenedAgainShowsTheSameText()
	{
		string path = Path.GetTempFileName() + ".html";
		Form1 form = MainWindow();
		Out_Editor document = form.NewDocument(".html");
		Assert.Equal("Untitled.html", document.Text);
		document.editor.Text = "<p>Hello</p>";
		document.FileName = path;
		Assert.True(document.Save());
		document.Close();
		Assert.True(document.IsDisposed);
		Assert.Equal("<p>Hello</p>", form.OpenFile(path).editor.Text);
	}

	[Fact]
	public void Utf16FileStaysUtf16()
	{
		Out_Editor document = Opened("a", Encoding.Unicode);
		document.editor.Text += "b";
		document.Save();
		Assert.Equal(new byte[] { 0xFF, 0xFE, (byte)'a', 0, (byte)'b', 0 }, File.ReadAllBytes(document.FileName));
	}

	[Fact]
	public void TabMarksUnsavedChangesUntilSaved()
	{
		Out_Editor document = Opened("a", Encoding.UTF8);
		string name = Path.GetFileName(document.FileName);
		Assert.Equal(name, document.Text);
		document.editor.Text = "x";
		Assert.Equal(name + " *", document.Text);
		document.Save();
		Assert.Equal(name, document.Text);
	}

	[Fact]
	public void NewFileOfTheChosenType()
	{
		This_NewFile dialog = new This_NewFile();
		Field<ComboBox>(dialog, "comboBox1").SelectedIndex = 1;
		Click(dialog, "button1");
		Out_Editor document = MainWindow().NewDocument(dialog.ReturnFileExtension);
		Assert.Equal("Untitled.css", document.Text);
		Assert.Equal("CSS", document.LanguageLexer);
	}

	[Fact]
	public void SecondStartExitsAtOnce()
	{
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\"") { UseShellExecute = false };
		using (Process first = Process.Start(start))
		{
			System.Threading.Thread.Sleep(3000);
			using (Process second = Process.Start(start))
			{
				Assert.True(second.WaitForExit(5000));
			}
			Assert.False(first.HasExited);
			first.Kill();
		}
	}
}
