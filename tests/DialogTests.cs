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

	// Sets a control of a dialog as a user would: ticks a check box, picks an item, types a number or a text.
	private static void Set(object dialog, string name, object value)
	{
		Control control = Field<Control>(dialog, name);
		if (control is CheckBox box) box.Checked = (bool)value;
		else if (control is ComboBox list) list.SelectedItem = value;
		else if (control is NumericUpDown number) number.Value = (int)value;
		else control.Text = (string)value;
	}

	[Fact]
	public void Table()
	{
		This_Table dialog = new This_Table(form);
		Set(dialog, "numericUpDown1", 1);
		Set(dialog, "numericUpDown2", 2);
		Set(dialog, "comboBox1", "center");
		Set(dialog, "textBox2", "1");
		Click(dialog, "button1");
		Assert.Equal("<table align=\"center\" border=\"1\">" + NewLine + "<tr><td></td><td></td></tr>" + NewLine + "</table>", dialog.ReturnTable);
	}

	[Fact]
	public void Meta()
	{
		This_Meta dialog = new This_Meta(form);
		Set(dialog, "comboBox1", "author");
		Set(dialog, "textBox1", "Ann");
		Click(dialog, "button1");
		Assert.Equal("<meta name=\"author\" content=\"Ann\" />", dialog.ReturnMeta);
	}

	[Fact]
	public void ImageLeavesEmptyAttributesOut()
	{
		This_Image dialog = new This_Image(form);
		Set(dialog, "textBox1", "a.png");
		Set(dialog, "numericUpDown1", 20);
		Set(dialog, "textBox2", "A");
		Click(dialog, "button2");
		Assert.Equal("<img src=\"a.png\" width=\"20\" alt=\"A\" />", dialog.ReturnImage);
	}

	[Fact]
	public void Hyperlink()
	{
		This_Hyperlink dialog = new This_Hyperlink(form);
		Set(dialog, "comboBox1", "mailto:");
		Set(dialog, "textBox1", "a@b.c");
		Set(dialog, "comboBox2", "_blank");
		Set(dialog, "textBox2", "Mail");
		Set(dialog, "textBox4", "m");
		Click(dialog, "button2");
		Assert.Equal("<a href=\"mailto:a@b.c\" target=\"_blank\" id=\"m\">Mail</a>", dialog.ReturnHyperlink);
	}

	[Fact]
	public void IFrame()
	{
		This_IFrame dialog = new This_IFrame(form);
		Set(dialog, "textBox1", "p.html");
		Set(dialog, "numericUpDown2", 50);
		Click(dialog, "button2");
		Assert.Equal("<iframe src=\"p.html\" height=\"50\"></iframe>", dialog.RetunrIFrame);
	}

	[Fact]
	public void Flash()
	{
		This_Flash dialog = new This_Flash(form);
		Set(dialog, "textBox1", "m.swf");
		Click(dialog, "button2");
		Assert.Equal("<object type=\"application/x-shockwave-flash\" data=\"m.swf\"><param name=\"movie\" value=\"m.swf\" /></object>", dialog.ReturnFlash);
	}

	[Fact]
	public void WindowOpen()
	{
		This_WindowOpenJavaScript dialog = new This_WindowOpenJavaScript(form);
		Set(dialog, "textBox1", "p.html");
		Set(dialog, "textBox2", "w");
		Set(dialog, "numericUpDown1", 300);
		Set(dialog, "checkBox3", true);
		Click(dialog, "button2");
		Assert.Equal("window.open('p.html', 'w', 'width=300,toolbar=no,location=yes,status=no,menubar=no,scrollbars=no,resizable=no');", dialog.ReturnWindowOpen);
	}

	[Fact]
	public void GoTo()
	{
		This_GoToJavaScript dialog = new This_GoToJavaScript(form);
		Set(dialog, "textBox1", "p.html");
		Click(dialog, "button1");
		Assert.Equal("window.location.href = 'p.html';", dialog.ReturnGoTo);
	}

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
		Set(dialog, "textBox1", "s.css");
		Click(dialog, "button2");
		Assert.Equal("@import url(\"s.css\");", dialog.ReturnImport);
		Set(dialog, "checkBox6", true);
		Set(dialog, "checkBox8", true);
		Click(dialog, "button2");
		Assert.Equal("@import url(\"s.css\") print, screen;", dialog.ReturnImport);
	}

	[Fact]
	public void MediaRule()
	{
		This_MediaRuleCss dialog = new This_MediaRuleCss(form);
		Set(dialog, "checkBox10", true);
		Click(dialog, "button1");
		Assert.Equal("@media tv {" + NewLine + "}", dialog.ReturnMedia);
	}

	[Fact]
	public void LinkToStyleSheet()
	{
		This_LinkToStyleCss dialog = new This_LinkToStyleCss(form);
		Set(dialog, "textBox1", "s.css");
		Click(dialog, "button2");
		Assert.Equal("<link rel=\"stylesheet\" type=\"text/css\" href=\"s.css\" />", dialog.ReturnLink);
	}

	[Fact]
	public void BoxContent()
	{
		This_EditAddBoxContent dialog = new This_EditAddBoxContent(form);
		Set(dialog, "textBox1", "bold");
		Set(dialog, "textBox2", "<b>");
		Set(dialog, "textBox3", "</b>");
		Click(dialog, "button1");
		Assert.Equal("bold <b> </b>", dialog.Brief + " " + dialog.Before + " " + dialog.After);
	}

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
