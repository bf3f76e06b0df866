/*
 * Edits SMTP settings in a modal dialog. The caller fills the public m_ fields before showing it.
 * The Load handler copies them into the controls, and the OK handler validates the input and
 * copies it back before closing with OK. The AIM checkbox decides which of the two SSL controls
 * can be edited.
 */
using System;
using System.Windows.Forms;

namespace K2SvcConfig
{
	public partial class ConfigureSMTP : Form
	{
		/// <summary>
		/// Only one SSL setting is editable at a time: the SSL mode list when AIM is checked, the
		/// plain SSL checkbox otherwise.
		/// </summary>
		private void chkUseAIM_CheckedChanged(object sender, EventArgs e)
		{
			chkSSL.Enabled = !chkUseAIM.Checked;
			cbSSLMode.Enabled = chkUseAIM.Checked;		
		}

		public ConfigureSMTP()
		{
			InitializeComponent();
			// The items are the enum names, so OK reads them back with Enum.TryParse and Load
			// selects one by m_SSLMode.ToString().
			cbSSLMode.Items.Add(AegisImplicitMail.SslMode.None.ToString());
			cbSSLMode.Items.Add(AegisImplicitMail.SslMode.Ssl.ToString());
			cbSSLMode.Items.Add(AegisImplicitMail.SslMode.Tls.ToString());
			cbSSLMode.Items.Add(AegisImplicitMail.SslMode.Auto.ToString());		
		}

		public string m_Host = string.Empty;
		public string m_User = string.Empty;
		public string m_Password = string.Empty;
		public string m_Sender = string.Empty;
		public string m_SenderDescription = string.Empty;
		public AegisImplicitMail.SslMode m_SSLMode = AegisImplicitMail.SslMode.None;
		public int m_Port;
		public int m_Timeout;
		public bool m_UseAIM;
		public bool m_SSL;

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Port, timeout and SSL mode are parsed straight into their fields. The SelectedIndex
			// test comes before SelectedItem is read, so ToString is never called on null.
			if (!string.IsNullOrWhiteSpace(txtHost.Text) &&
				int.TryParse(txtPort.Text, out m_Port) &&
				txtPassword.Text == txtConfirmPassword.Text &&
				int.TryParse(txtTimeout.Text, out m_Timeout) &&
				cbSSLMode.SelectedIndex != -1 &&
				Enum.TryParse(cbSSLMode.SelectedItem.ToString(), out m_SSLMode) &&
				!string.IsNullOrWhiteSpace(txtSender.Text))
			{
				m_UseAIM = chkUseAIM.Checked;
				m_Host = txtHost.Text;
				m_User = txtUser.Text;				
				m_Password = txtPassword.Text;
				m_SSL = chkSSL.Checked;
				m_Sender = txtSender.Text;
				m_SenderDescription = txtSenderDescription.Text;
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				// None keeps the dialog open so the user can correct the input.
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void ConfigureSMTP_Load(object sender, EventArgs e)
		{
			chkUseAIM.Checked = m_UseAIM;
			txtHost.Text = m_Host;
			txtPort.Text = m_Port.ToString();
			txtUser.Text = m_User;
			txtPassword.Text = m_Password;
			txtConfirmPassword.Text = m_Password;
			txtTimeout.Text = m_Timeout.ToString();
			chkSSL.Checked = m_SSL;
			// This is set explicitly because assigning Checked raises CheckedChanged only when the
			// value changes, and it does not change when m_UseAIM is false.
			chkSSL.Enabled = !chkUseAIM.Checked;
			cbSSLMode.SelectedItem = m_SSLMode.ToString();
			cbSSLMode.Enabled = chkUseAIM.Checked;
			txtSender.Text = m_Sender;
			txtSenderDescription.Text = m_SenderDescription;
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
