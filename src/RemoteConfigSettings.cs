using System;
using System.Windows.Forms;

namespace K2SvcConfig
{
	public partial class RemoteConfigSettings : Form
	{
		public RemoteConfigSettings()
		{
			InitializeComponent();
		}

		public int m_K2ServerRemoteConfigTimeoutMinutes;
		public bool m_K2ServerRemoteConfigAsync;

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (int.TryParse(txtK2ServerRemoteConfigTimeoutMinutes.Text, out m_K2ServerRemoteConfigTimeoutMinutes))
			{
				m_K2ServerRemoteConfigAsync = chkK2ServerRemoteConfigAsync.Checked;
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void RemoteConfigSettings_Load(object sender, EventArgs e)
		{
			txtK2ServerRemoteConfigTimeoutMinutes.Text = m_K2ServerRemoteConfigTimeoutMinutes.ToString();
			chkK2ServerRemoteConfigAsync.Checked = m_K2ServerRemoteConfigAsync;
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
