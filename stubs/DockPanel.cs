// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking), which no served package holds:
// a DockPanel shows each document as a tab and docks one content at its right side.
namespace WeifenLuo.WinFormsUI.Docking
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	public enum DockState
	{
		Document,
		DockRight
	}

	public class DockPanel : Panel
	{
		private TabControl tabs = new TabControl { Dock = DockStyle.Fill };

		private Panel right = new Panel { Dock = DockStyle.Right, Width = 260, Visible = false };

		public DockPanel()
		{
			base.Controls.Add(this.tabs);
			base.Controls.Add(this.right);
		}

		public IEnumerable<DockContent> Documents
		{
			get { return this.tabs.TabPages.Cast<TabPage>().Select(p => (DockContent)p.Controls[0]).ToList(); }
		}

		public DockContent ActiveDocument
		{
			get { return this.tabs.SelectedTab == null ? null : (DockContent)this.tabs.SelectedTab.Controls[0]; }
		}

		internal void Add(DockContent content, DockState state)
		{
			if (state == DockState.DockRight)
			{
				this.right.Controls.Add(content);
				this.right.Visible = true;
				content.FormClosed += (s, e) => this.right.Visible = false;
				return;
			}
			TabPage page = new TabPage(content.Text);
			page.Controls.Add(content);
			content.TextChanged += (s, e) => page.Text = content.Text;
			content.FormClosed += (s, e) =>
			{
				// Mono's TabControl fails when the selected last page goes: select the one before it first.
				this.tabs.SelectedIndex = System.Math.Max(0, this.tabs.TabPages.IndexOf(page) - 1);
				this.tabs.TabPages.Remove(page);
			};
			this.tabs.TabPages.Add(page);
			this.tabs.SelectedTab = page;
		}
	}

	public class DockContent : Form
	{
		public void Show(DockPanel dockPanel, DockState dockState = DockState.Document)
		{
			base.TopLevel = false;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Dock = DockStyle.Fill;
			dockPanel.Add(this, dockState);
			base.Show();
		}
	}
}
