namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_Flash : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private Label label1;

		private Label label2;

		private CheckBox checkBox1;

		private Button button1;

		private TextBox textBox1;

		private Label label3;

		private Button button2;

		private Button button3;

		private OpenFileDialog openFileDialog1;

		public string ReturnFlash
		{
			get;
			set;
		}
	}
}
