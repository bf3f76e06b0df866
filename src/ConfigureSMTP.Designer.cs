namespace K2SvcConfig
{
	partial class ConfigureSMTP
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSMTP));
			this.lbHost = new System.Windows.Forms.Label();
			this.txtHost = new System.Windows.Forms.TextBox();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnKO = new System.Windows.Forms.Button();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtConfirmPassword = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.chkSSL = new System.Windows.Forms.CheckBox();
			this.txtSender = new System.Windows.Forms.TextBox();
			this.lblSender = new System.Windows.Forms.Label();
			this.txtSenderDescription = new System.Windows.Forms.TextBox();
			this.lblSenderDescription = new System.Windows.Forms.Label();
			this.chkUseAIM = new System.Windows.Forms.CheckBox();
			this.txtTimeout = new System.Windows.Forms.TextBox();
			this.lbTimeout = new System.Windows.Forms.Label();
			this.lblSSLMode = new System.Windows.Forms.Label();
			this.cbSSLMode = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// lbHost
			// 
			resources.ApplyResources(this.lbHost, "lbHost");
			this.lbHost.Name = "lbHost";
			// 
			// txtHost
			// 
			resources.ApplyResources(this.txtHost, "txtHost");
			this.txtHost.Name = "txtHost";
			// 
			// txtPort
			// 
			resources.ApplyResources(this.txtPort, "txtPort");
			this.txtPort.Name = "txtPort";
			// 
			// lblPort
			// 
			resources.ApplyResources(this.lblPort, "lblPort");
			this.lblPort.Name = "lblPort";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnKO
			// 
			this.btnKO.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnKO, "btnKO");
			this.btnKO.Name = "btnKO";
			this.btnKO.UseVisualStyleBackColor = true;
			// 
			// txtUser
			// 
			resources.ApplyResources(this.txtUser, "txtUser");
			this.txtUser.Name = "txtUser";
			// 
			// lblUser
			// 
			resources.ApplyResources(this.lblUser, "lblUser");
			this.lblUser.Name = "lblUser";
			// 
			// txtPassword
			// 
			resources.ApplyResources(this.txtPassword, "txtPassword");
			this.txtPassword.Name = "txtPassword";
			// 
			// lblPassword
			// 
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			// 
			// txtConfirmPassword
			// 
			resources.ApplyResources(this.txtConfirmPassword, "txtConfirmPassword");
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			// 
			// lblConfirmPassword
			// 
			resources.ApplyResources(this.lblConfirmPassword, "lblConfirmPassword");
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			// 
			// chkSSL
			// 
			resources.ApplyResources(this.chkSSL, "chkSSL");
			this.chkSSL.Name = "chkSSL";
			this.chkSSL.UseVisualStyleBackColor = true;
			// 
			// txtSender
			// 
			resources.ApplyResources(this.txtSender, "txtSender");
			this.txtSender.Name = "txtSender";
			// 
			// lblSender
			// 
			resources.ApplyResources(this.lblSender, "lblSender");
			this.lblSender.Name = "lblSender";
			// 
			// txtSenderDescription
			// 
			resources.ApplyResources(this.txtSenderDescription, "txtSenderDescription");
			this.txtSenderDescription.Name = "txtSenderDescription";
			// 
			// lblSenderDescription
			// 
			resources.ApplyResources(this.lblSenderDescription, "lblSenderDescription");
			this.lblSenderDescription.Name = "lblSenderDescription";
			// 
			// chkUseAIM
			// 
			resources.ApplyResources(this.chkUseAIM, "chkUseAIM");
			this.chkUseAIM.Name = "chkUseAIM";
			this.chkUseAIM.UseVisualStyleBackColor = true;
			this.chkUseAIM.CheckedChanged += new System.EventHandler(this.chkUseAIM_CheckedChanged);
			// 
			// txtTimeout
			// 
			resources.ApplyResources(this.txtTimeout, "txtTimeout");
			this.txtTimeout.Name = "txtTimeout";
			// 
			// lbTimeout
			// 
			resources.ApplyResources(this.lbTimeout, "lbTimeout");
			this.lbTimeout.Name = "lbTimeout";
			// 
			// lblSSLMode
			// 
			resources.ApplyResources(this.lblSSLMode, "lblSSLMode");
			this.lblSSLMode.Name = "lblSSLMode";
			// 
			// cbSSLMode
			// 
			this.cbSSLMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSSLMode.FormattingEnabled = true;
			resources.ApplyResources(this.cbSSLMode, "cbSSLMode");
			this.cbSSLMode.Name = "cbSSLMode";
			// 
			// ConfigureSMTP
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.lblSSLMode);
			this.Controls.Add(this.cbSSLMode);
			this.Controls.Add(this.txtTimeout);
			this.Controls.Add(this.lbTimeout);
			this.Controls.Add(this.chkUseAIM);
			this.Controls.Add(this.txtSenderDescription);
			this.Controls.Add(this.lblSenderDescription);
			this.Controls.Add(this.txtSender);
			this.Controls.Add(this.lblSender);
			this.Controls.Add(this.chkSSL);
			this.Controls.Add(this.txtConfirmPassword);
			this.Controls.Add(this.lblConfirmPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.btnKO);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPort);
			this.Controls.Add(this.lblPort);
			this.Controls.Add(this.txtHost);
			this.Controls.Add(this.lbHost);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigureSMTP";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ConfigureSMTP_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lbHost;
		private System.Windows.Forms.TextBox txtHost;
		private System.Windows.Forms.TextBox txtPort;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnKO;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtConfirmPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.CheckBox chkSSL;
		private System.Windows.Forms.TextBox txtSender;
		private System.Windows.Forms.Label lblSender;
		private System.Windows.Forms.TextBox txtSenderDescription;
		private System.Windows.Forms.Label lblSenderDescription;
		private System.Windows.Forms.CheckBox chkUseAIM;
		private System.Windows.Forms.TextBox txtTimeout;
		private System.Windows.Forms.Label lbTimeout;
		private System.Windows.Forms.Label lblSSLMode;
		private System.Windows.Forms.ComboBox cbSSLMode;
	}
}
