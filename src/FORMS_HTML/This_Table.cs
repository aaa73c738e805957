namespace TabbedEditor
{
	using System.ComponentModel;
	using System;
	using System.Linq;
	using System.Windows.Forms;

	public class This_Table : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private ComboBox comboBox1;

		private Label label1;

		private TextBox textBox1;

		private Label label2;

		private TextBox textBox2;

		private Label label3;

		private TextBox textBox3;

		private Label label4;

		private TextBox textBox4;

		private TextBox textBox5;

		private TextBox textBox6;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private Button button1;

		private Button button2;

		public This_Table(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnTable
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label8 = Form1.Label("Rows:", 12, 15);
			this.numericUpDown1 = Form1.At(new NumericUpDown { Minimum = 1, Value = 2 }, 110, 12, 60);
			this.label9 = Form1.Label("Columns:", 190, 15);
			this.numericUpDown2 = Form1.At(new NumericUpDown { Minimum = 1, Value = 2 }, 255, 12, 60);
			this.label1 = Form1.Label("Align:", 12, 42);
			this.comboBox1 = Form1.At(new ComboBox(), 110, 39, 205);
			this.label2 = Form1.Label("Width:", 12, 69);
			this.textBox1 = Form1.At(new TextBox(), 110, 66, 205);
			this.label3 = Form1.Label("Border:", 12, 96);
			this.textBox2 = Form1.At(new TextBox(), 110, 93, 205);
			this.label4 = Form1.Label("Cellpadding:", 12, 123);
			this.textBox3 = Form1.At(new TextBox(), 110, 120, 205);
			this.label5 = Form1.Label("Cellspacing:", 12, 150);
			this.textBox4 = Form1.At(new TextBox(), 110, 147, 205);
			this.label6 = Form1.Label("Background:", 12, 177);
			this.textBox5 = Form1.At(new TextBox(), 110, 174, 205);
			this.label7 = Form1.Label("Summary:", 12, 204);
			this.textBox6 = Form1.At(new TextBox(), 110, 201, 205);
			this.comboBox1.Items.AddRange(new object[] { "", "left", "center", "right" });
			Form1.SetUpDialog(this, "Table", 327, 270, out this.button1, out this.button2);
			this.button1.Click += (s, e) =>
			{
				string row = "<tr>" + string.Concat(Enumerable.Repeat("<td></td>", (int)this.numericUpDown2.Value)) + "</tr>" + Environment.NewLine;
				this.ReturnTable = "<table" + Form1.Attributes("align", this.comboBox1.Text, "width", this.textBox1.Text, "border", this.textBox2.Text, "cellpadding", this.textBox3.Text, "cellspacing", this.textBox4.Text, "bgcolor", this.textBox5.Text, "summary", this.textBox6.Text) + ">" + Environment.NewLine + string.Concat(Enumerable.Repeat(row, (int)this.numericUpDown1.Value)) + "</table>";
			};
		}
	}
}
