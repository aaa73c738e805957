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

	[Fact]
	public void NewHtmlFileTypedSavedClosedAndOpenedAgainShowsTheSameText()
	{
		string path = Path.GetTempFileName() + ".html";
		Form1 form = MainWindow();
		Out_Editor document = form.ActiveDocument;
		Assert.Equal("Untitled.html", document.Text);
		document.editor.Text = "<p>Hello</p>";
		document.FileName = path;
		Assert.True(document.Save());
		document.Close();
		Assert.True(document.IsDisposed);
		Assert.Equal("<p>Hello</p>", form.OpenFile(path).editor.Text);
		Assert.Equal("HTML", form.ActiveDocument.LanguageLexer);
	}

	[Fact]
	public void Utf16FileStaysUtf16()
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, "abc", Encoding.Unicode);
		Out_Editor document = MainWindow().OpenFile(path);
		document.editor.Text += "d";
		document.Save();
		byte[] bytes = File.ReadAllBytes(path);
		Assert.Equal(new byte[] { 0xFF, 0xFE, (byte)'a', 0 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
		Assert.Equal("abcd", File.ReadAllText(path));
	}

	[Fact]
	public void TabMarksUnsavedChangesUntilSaved()
	{
		string path = Path.GetTempFileName();
		Out_Editor document = MainWindow().OpenFile(path);
		Assert.DoesNotContain("*", document.Text);
		document.editor.Text = "x";
		Assert.EndsWith("*", document.Text);
		document.Save();
		Assert.Equal(Path.GetFileName(path), document.Text);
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
