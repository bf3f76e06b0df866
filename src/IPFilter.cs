using System;
using System.Windows.Forms;
using System.Net;

namespace K2SvcConfig
{
	public partial class IPFilter : Form
	{
		/// <summary>
		/// The choices are WebMethod's shared right strings, which SetRight compares by exact text.
		/// </summary>
		public IPFilter()
		{
			InitializeComponent();
			cbAccess.Items.Add(WebMethod.m_rAllow);
			cbAccess.Items.Add(WebMethod.m_rBlock);
			cbAccess.Items.Add(WebMethod.m_rIgnore);
		}

		public string m_IP = string.Empty;
		public string m_Mask = string.Empty;
		/// <summary>
		/// With these defaults Access reads as the allow right until SetAccess runs.
		/// </summary>
		private bool m_Disallow = false;
		private bool m_Allow = true;

		public string Access
		{
			get { return WebMethod.GetRight(m_Allow, m_Disallow); }
		}

		public void SetAccess(string Right)
		{
			WebMethod.SetRight(Right, out m_Allow, out m_Disallow);
		} 

		private void btnOK_Click(object sender, EventArgs e)
		{
			IPAddress ipAddress;
			IPAddress maskAddress;
 			// Both fields keep IPAddress's normalised text rather than the typed text, and stay
 			// unchanged when any check fails.
 			if (IPAddress.TryParse(txtIP.Text, out ipAddress) &&
				IPAddress.TryParse(txtMask.Text, out maskAddress) &&
				cbAccess.SelectedIndex != -1)
			{
				m_IP = ipAddress.ToString();
				m_Mask = maskAddress.ToString();
				SetAccess(cbAccess.SelectedItem.ToString());
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void IPFilter_Load(object sender, EventArgs e)
		{
			txtIP.Text = m_IP;
			txtMask.Text = m_Mask;
			cbAccess.SelectedItem = Access;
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
