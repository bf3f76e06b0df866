namespace K2SvcConfig
{
	partial class RemoteConfigSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteConfigSettings));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnKO = new System.Windows.Forms.Button();
			this.lblK2ServerRemoteConfigTimeoutMinutes = new System.Windows.Forms.Label();
			this.txtK2ServerRemoteConfigTimeoutMinutes = new System.Windows.Forms.TextBox();
			this.chkK2ServerRemoteConfigAsync = new System.Windows.Forms.CheckBox();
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
			// lblK2ServerRemoteConfigTimeoutMinutes
			// 
			resources.ApplyResources(this.lblK2ServerRemoteConfigTimeoutMinutes, "lblK2ServerRemoteConfigTimeoutMinutes");
			this.lblK2ServerRemoteConfigTimeoutMinutes.Name = "lblK2ServerRemoteConfigTimeoutMinutes";
			// 
			// txtK2ServerRemoteConfigTimeoutMinutes
			// 
			resources.ApplyResources(this.txtK2ServerRemoteConfigTimeoutMinutes, "txtK2ServerRemoteConfigTimeoutMinutes");
			this.txtK2ServerRemoteConfigTimeoutMinutes.Name = "txtK2ServerRemoteConfigTimeoutMinutes";
			// 
			// chkK2ServerRemoteConfigAsync
			// 
			resources.ApplyResources(this.chkK2ServerRemoteConfigAsync, "chkK2ServerRemoteConfigAsync");
			this.chkK2ServerRemoteConfigAsync.Name = "chkK2ServerRemoteConfigAsync";
			this.chkK2ServerRemoteConfigAsync.UseVisualStyleBackColor = true;
			// 
			// RemoteConfigSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.chkK2ServerRemoteConfigAsync);
			this.Controls.Add(this.txtK2ServerRemoteConfigTimeoutMinutes);
			this.Controls.Add(this.lblK2ServerRemoteConfigTimeoutMinutes);
			this.Controls.Add(this.btnKO);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RemoteConfigSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.RemoteConfigSettings_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnKO;
		private System.Windows.Forms.Label lblK2ServerRemoteConfigTimeoutMinutes;
		private System.Windows.Forms.TextBox txtK2ServerRemoteConfigTimeoutMinutes;
		private System.Windows.Forms.CheckBox chkK2ServerRemoteConfigAsync;
	}
}
