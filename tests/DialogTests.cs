using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TabbedEditor;
using Xunit;
using static DocumentTests;

public class DialogTests
{
	private static readonly string NewLine = Environment.NewLine;

	private static Form1 form = MainWindow();

	// Fills a dialog's controls as a user would (name, value, ...), clicks OK and returns its result.
	private static string Run<T>(T dialog, string ok, Func<T, string> result, params object[] inputs)
	{
		for (int i = 0; i < inputs.Length; i += 2)
		{
			Control control = Field<Control>(dialog, (string)inputs[i]);
			if (control is CheckBox box) box.Checked = (bool)inputs[i + 1];
			else if (control is ComboBox list) list.SelectedItem = inputs[i + 1];
			else if (control is NumericUpDown number) number.Value = (int)inputs[i + 1];
			else control.Text = (string)inputs[i + 1];
		}
		Click(dialog, ok);
		return result(dialog);
	}

	[Fact]
	public void Table() => Assert.Equal("<table align=\"center\" border=\"1\">" + NewLine + "<tr><td></td><td></td></tr>" + NewLine + "</table>", Run(new This_Table(form), "button1", d => d.ReturnTable, "numericUpDown1", 1, "comboBox1", "center", "textBox2", "1"));

	[Fact]
	public void Meta() => Assert.Equal("<meta name=\"author\" content=\"Ann\" />", Run(new This_Meta(form), "button1", d => d.ReturnMeta, "comboBox1", "author", "textBox1", "Ann"));

	[Fact]
	public void ImageLeavesEmptyAttributesOut() => Assert.Equal("<img src=\"a.png\" width=\"20\" alt=\"A\" />", Run(new This_Image(form), "button2", d => d.ReturnImage, "textBox1", "a.png", "numericUpDown1", 20, "textBox2", "A"));

	[Fact]
	public void Hyperlink() => Assert.Equal("<a href=\"mailto:a@b.c\" target=\"_blank\" id=\"m\">Mail</a>", Run(new This_Hyperlink(form), "button2", d => d.ReturnHyperlink, "comboBox1", "mailto:", "textBox1", "a@b.c", "comboBox2", "_blank", "textBox2", "Mail", "textBox4", "m"));

	[Fact]
	public void IFrame() => Assert.Equal("<iframe src=\"p.html\" height=\"50\"></iframe>", Run(new This_IFrame(form), "button2", d => d.ReturnIFrame, "textBox1", "p.html", "numericUpDown2", 50));

	[Fact]
	public void Flash() => Assert.Equal("<object type=\"application/x-shockwave-flash\" data=\"m.swf\"><param name=\"movie\" value=\"m.swf\" /></object>", Run(new This_Flash(form), "button2", d => d.ReturnFlash, "textBox1", "m.swf"));

	[Fact]
	public void WindowOpen() => Assert.Equal("window.open('p.html', 'w', 'width=300,toolbar=no,location=yes,status=no,menubar=no,scrollbars=no,resizable=no');", Run(new This_WindowOpenJavaScript(form), "button2", d => d.ReturnWindowOpen, "textBox1", "p.html", "textBox2", "w", "numericUpDown1", 300, "checkBox3", true));

	[Fact]
	public void GoTo() => Assert.Equal("window.location.href = 'p.html';", Run(new This_GoToJavaScript(form), "button1", d => d.ReturnGoTo, "textBox1", "p.html"));

	[Fact]
	public void PathIsRelativeToTheSavedDocumentOnly()
	{
		string folder = Path.Combine(Path.GetTempPath(), "site");
		Assert.Equal(Path.Combine(folder, "a.png"), form.RelativePath(Path.Combine(folder, "a.png")));
		form.ActiveDocument.FileName = Path.Combine(folder, "index.html");
		Assert.Equal("img/a b.png", form.RelativePath(Path.Combine(folder, "img", "a b.png")));
		Assert.Equal("../a.png", form.RelativePath(Path.Combine(Path.GetTempPath(), "a.png")));
		form.ActiveDocument.FileName = null;
	}

	[Fact]
	public void ImportRule()
	{
		This_ImportRuleCss dialog = new This_ImportRuleCss(form);
		Assert.Equal("@import url(\"s.css\");", Run(dialog, "button2", d => d.ReturnImport, "textBox1", "s.css"));
		Assert.Equal("@import url(\"s.css\") print, screen;", Run(dialog, "button2", d => d.ReturnImport, "checkBox6", true, "checkBox8", true));
	}

	[Fact]
	public void MediaRule() => Assert.Equal("@media tv {" + NewLine + "}", Run(new This_MediaRuleCss(form), "button1", d => d.ReturnMedia, "checkBox10", true));

	[Fact]
	public void LinkToStyleSheet() => Assert.Equal("<link rel=\"stylesheet\" type=\"text/css\" href=\"s.css\" />", Run(new This_LinkToStyleCss(form), "button2", d => d.ReturnLink, "textBox1", "s.css"));

	[Fact]
	public void BoxContent() => Assert.Equal("b <b> </b>", Run(new This_EditAddBoxContent(form), "button1", d => d.Brief + " " + d.Before + " " + d.After, "textBox1", "b", "textBox2", "<b>", "textBox3", "</b>"));

	[Fact]
	public void AnsiPanelInsertsEntitiesAndCodesAtTheCaret()
	{
		Form1 main = MainWindow();
		typeof(Form1).GetMethod("ShowAnsi", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
		Box_ANSI panel = Field<Box_ANSI>(main, "boxAnsi");
		Field<ListView>(panel, "ListView1").Items[9].Selected = true;
		Field<ToolStripMenuItem>(panel, "ToolStripMenuItem1").PerformClick();
		Field<ToolStripMenuItem>(panel, "ToolStripMenuItem8").PerformClick();
		Assert.Equal("&copy;&#xA9;", main.ActiveDocument.editor.Text);
	}
}
