namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_Hyperlink : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private OpenFileDialog openFileDialog1;

		private ComboBox comboBox1;

		private Button button1;

		private TextBox textBox1;

		private ComboBox comboBox2;

		private CheckBox checkBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private GroupBox groupBox1;

		private ComboBox comboBox3;

		private Label label4;

		private TextBox textBox2;

		private Label label5;

		private TextBox textBox3;

		private Label label6;

		private TextBox textBox4;

		private Label label7;

		private TextBox textBox5;

		private TextBox textBox6;

		private TextBox textBox7;

		private Label label8;

		private Label label9;

		private Label label10;

		private Button button2;

		private Button button3;

		public string ReturnHyperlink
		{
			get;
			set;
		}
	}
}
