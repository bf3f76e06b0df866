using System;
using System.Windows.Forms;

namespace K2SvcConfig
{
	public partial class ServiceCheck : Form
	{
		/// <summary>
		/// The day list is "All", then the DayOfWeek names, the texts that the main window's Save
		/// matches.
		/// </summary>
		public ServiceCheck()
		{
			InitializeComponent();
			cbDay.Items.Add("All");
			for (DayOfWeek iDay = DayOfWeek.Sunday; iDay <= DayOfWeek.Saturday; iDay++)
			{
				cbDay.Items.Add(iDay.ToString());
			}
		}

		public string m_Service = string.Empty;
		public string m_Machine = string.Empty;
		public string m_Day = string.Empty;
		private TimeSpan m_From;
		private TimeSpan m_To;

		/// <summary>
		/// The window in TimeSpan's text, such as "08:00:00", as the main window's list shows it.
		/// </summary>
		public string From
		{
			get { return m_From.ToString(); }
		}

		public string To
		{
			get { return m_To.ToString(); }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(txtService.Text) &&
				cbDay.SelectedIndex != -1 &&
				TimeSpan.TryParse(txtFrom.Text, out m_From) &&
				TimeSpan.TryParse(txtTo.Text, out m_To))
			{
				m_Service = txtService.Text;
				m_Machine = txtMachine.Text;
				m_Day = cbDay.SelectedItem.ToString();
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void ServiceCheck_Load(object sender, EventArgs e)
		{
			txtService.Text = m_Service;
			txtMachine.Text = m_Machine;
			cbDay.SelectedItem = m_Day;
			txtFrom.Text = From;
			txtTo.Text = To;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
