using System;
using System.Windows.Forms;

namespace K2SvcConfig
{
	public partial class M4GODB : Form
	{
		public M4GODB()
		{
			InitializeComponent();
		}

		public string m_DBServer = string.Empty;
		public string m_DBName = string.Empty;
		public string m_DBLogin = string.Empty;
		public string m_DBPassword = string.Empty;
		public int m_DBTimeout;

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(txtDBServer.Text) &&
				!string.IsNullOrWhiteSpace(txtDBName.Text) &&
				int.TryParse(txtDBTimeout.Text, out m_DBTimeout))
			{
				m_DBServer = txtDBServer.Text;
				m_DBName = txtDBName.Text;
				m_DBLogin = txtDBLogin.Text;
				m_DBPassword = txtDBPassword.Text;
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void M4GODB_Load(object sender, EventArgs e)
		{
			txtDBServer.Text = m_DBServer;
			txtDBName.Text = m_DBName;
			txtDBLogin.Text = m_DBLogin;
			txtDBPassword.Text = m_DBPassword;
			txtDBTimeout.Text = m_DBTimeout.ToString();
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
