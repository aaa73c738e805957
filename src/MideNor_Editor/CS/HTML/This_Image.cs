namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	public class This_Image : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private OpenFileDialog openFileDialog1;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private Label label1;

		private Label label2;

		private Button button1;

		private TextBox textBox1;

		private CheckBox checkBox1;

		private Label label3;

		private ComboBox comboBox1;

		private Label label4;

		private TextBox textBox2;

		private Label label5;

		private TextBox textBox3;

		private Label label6;

		private TextBox textBox4;

		private TextBox textBox5;

		private TextBox textBox6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Button button2;

		private Button button3;

		public string ReturnImage
		{
			get;
			set;
		}
	}
}
