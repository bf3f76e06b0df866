using System;
using System.Windows.Forms;

namespace K2SvcConfig
{
	public partial class LocalConfigSettings : Form
	{
		public LocalConfigSettings()
		{
			InitializeComponent();
		}

		public string m_M4GOHost = string.Empty;
		public string m_M4GOInstance = string.Empty;
		public int m_K2ServerLocalConfigTimeoutMinutes;
		public int m_CheckOtherServicesTimerMinutes;
		public bool m_K2ServerLocalConfigAsync;

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (int.TryParse(txtK2ServerLocalConfigTimeoutMinutes.Text, out m_K2ServerLocalConfigTimeoutMinutes) &&
				int.TryParse(txtCheckOtherServicesTimerMinutes.Text, out m_CheckOtherServicesTimerMinutes))
			{
				m_M4GOHost = txtM4GOHost.Text;
				m_M4GOInstance = txtM4GOInstance.Text;
				m_K2ServerLocalConfigAsync = chkK2ServerLocalConfigAsync.Checked;
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void LocalConfigSettings_Load(object sender, EventArgs e)
		{
			txtM4GOHost.Text = m_M4GOHost;
			txtM4GOInstance.Text = m_M4GOInstance;
			txtK2ServerLocalConfigTimeoutMinutes.Text = m_K2ServerLocalConfigTimeoutMinutes.ToString();
			chkK2ServerLocalConfigAsync.Checked = m_K2ServerLocalConfigAsync;
			txtCheckOtherServicesTimerMinutes.Text = m_CheckOtherServicesTimerMinutes.ToString();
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
