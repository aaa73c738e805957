namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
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

		public string ReturnTable
		{
			get;
			set;
		}
	}
}
