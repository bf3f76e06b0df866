namespace K2SvcConfig
{
	partial class M4GODB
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M4GODB));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnKO = new System.Windows.Forms.Button();
			this.lblDBServer = new System.Windows.Forms.Label();
			this.txtDBServer = new System.Windows.Forms.TextBox();
			this.lblDBName = new System.Windows.Forms.Label();
			this.txtDBName = new System.Windows.Forms.TextBox();
			this.lblDBLogin = new System.Windows.Forms.Label();
			this.txtDBLogin = new System.Windows.Forms.TextBox();
			this.lblDBPassword = new System.Windows.Forms.Label();
			this.txtDBPassword = new System.Windows.Forms.TextBox();
			this.lblDBTimeout = new System.Windows.Forms.Label();
			this.txtDBTimeout = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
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
			// lblDBServer
			// 
			resources.ApplyResources(this.lblDBServer, "lblDBServer");
			this.lblDBServer.Name = "lblDBServer";
			// 
			// txtDBServer
			// 
			resources.ApplyResources(this.txtDBServer, "txtDBServer");
			this.txtDBServer.Name = "txtDBServer";
			// 
			// lblDBName
			// 
			resources.ApplyResources(this.lblDBName, "lblDBName");
			this.lblDBName.Name = "lblDBName";
			// 
			// txtDBName
			// 
			resources.ApplyResources(this.txtDBName, "txtDBName");
			this.txtDBName.Name = "txtDBName";
			// 
			// lblDBLogin
			// 
			resources.ApplyResources(this.lblDBLogin, "lblDBLogin");
			this.lblDBLogin.Name = "lblDBLogin";
			// 
			// txtDBLogin
			// 
			resources.ApplyResources(this.txtDBLogin, "txtDBLogin");
			this.txtDBLogin.Name = "txtDBLogin";
			// 
			// lblDBPassword
			// 
			resources.ApplyResources(this.lblDBPassword, "lblDBPassword");
			this.lblDBPassword.Name = "lblDBPassword";
			// 
			// txtDBPassword
			// 
			resources.ApplyResources(this.txtDBPassword, "txtDBPassword");
			this.txtDBPassword.Name = "txtDBPassword";
			// 
			// lblDBTimeout
			// 
			resources.ApplyResources(this.lblDBTimeout, "lblDBTimeout");
			this.lblDBTimeout.Name = "lblDBTimeout";
			// 
			// txtDBTimeout
			// 
			resources.ApplyResources(this.txtDBTimeout, "txtDBTimeout");
			this.txtDBTimeout.Name = "txtDBTimeout";
			// 
			// M4GODB
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.txtDBTimeout);
			this.Controls.Add(this.lblDBTimeout);
			this.Controls.Add(this.txtDBPassword);
			this.Controls.Add(this.lblDBPassword);
			this.Controls.Add(this.txtDBLogin);
			this.Controls.Add(this.lblDBLogin);
			this.Controls.Add(this.txtDBName);
			this.Controls.Add(this.lblDBName);
			this.Controls.Add(this.txtDBServer);
			this.Controls.Add(this.lblDBServer);
			this.Controls.Add(this.btnKO);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "M4GODB";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.M4GODB_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnKO;
		private System.Windows.Forms.Label lblDBServer;
		private System.Windows.Forms.TextBox txtDBServer;
		private System.Windows.Forms.Label lblDBName;
		private System.Windows.Forms.TextBox txtDBName;
		private System.Windows.Forms.Label lblDBLogin;
		private System.Windows.Forms.TextBox txtDBLogin;
		private System.Windows.Forms.Label lblDBPassword;
		private System.Windows.Forms.TextBox txtDBPassword;
		private System.Windows.Forms.Label lblDBTimeout;
		private System.Windows.Forms.TextBox txtDBTimeout;
	}
}
