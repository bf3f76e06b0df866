namespace K2SvcConfig
{
	partial class LocalConfigSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalConfigSettings));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnKO = new System.Windows.Forms.Button();
			this.lblM4GOHost = new System.Windows.Forms.Label();
			this.txtM4GOHost = new System.Windows.Forms.TextBox();
			this.lblM4GOInstance = new System.Windows.Forms.Label();
			this.txtM4GOInstance = new System.Windows.Forms.TextBox();
			this.lblK2ServerLocalConfigTimeoutMinutes = new System.Windows.Forms.Label();
			this.txtK2ServerLocalConfigTimeoutMinutes = new System.Windows.Forms.TextBox();
			this.chkK2ServerLocalConfigAsync = new System.Windows.Forms.CheckBox();
			this.lblCheckOtherServicesTimerMinutes = new System.Windows.Forms.Label();
			this.txtCheckOtherServicesTimerMinutes = new System.Windows.Forms.TextBox();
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
			// lblM4GOHost
			// 
			resources.ApplyResources(this.lblM4GOHost, "lblM4GOHost");
			this.lblM4GOHost.Name = "lblM4GOHost";
			// 
			// txtM4GOHost
			// 
			resources.ApplyResources(this.txtM4GOHost, "txtM4GOHost");
			this.txtM4GOHost.Name = "txtM4GOHost";
			// 
			// lblM4GOInstance
			// 
			resources.ApplyResources(this.lblM4GOInstance, "lblM4GOInstance");
			this.lblM4GOInstance.Name = "lblM4GOInstance";
			// 
			// txtM4GOInstance
			// 
			resources.ApplyResources(this.txtM4GOInstance, "txtM4GOInstance");
			this.txtM4GOInstance.Name = "txtM4GOInstance";
			// 
			// lblK2ServerLocalConfigTimeoutMinutes
			// 
			resources.ApplyResources(this.lblK2ServerLocalConfigTimeoutMinutes, "lblK2ServerLocalConfigTimeoutMinutes");
			this.lblK2ServerLocalConfigTimeoutMinutes.Name = "lblK2ServerLocalConfigTimeoutMinutes";
			// 
			// txtK2ServerLocalConfigTimeoutMinutes
			// 
			resources.ApplyResources(this.txtK2ServerLocalConfigTimeoutMinutes, "txtK2ServerLocalConfigTimeoutMinutes");
			this.txtK2ServerLocalConfigTimeoutMinutes.Name = "txtK2ServerLocalConfigTimeoutMinutes";
			// 
			// chkK2ServerLocalConfigAsync
			// 
			resources.ApplyResources(this.chkK2ServerLocalConfigAsync, "chkK2ServerLocalConfigAsync");
			this.chkK2ServerLocalConfigAsync.Name = "chkK2ServerLocalConfigAsync";
			this.chkK2ServerLocalConfigAsync.UseVisualStyleBackColor = true;
			// 
			// lblCheckOtherServicesTimerMinutes
			// 
			resources.ApplyResources(this.lblCheckOtherServicesTimerMinutes, "lblCheckOtherServicesTimerMinutes");
			this.lblCheckOtherServicesTimerMinutes.Name = "lblCheckOtherServicesTimerMinutes";
			// 
			// txtCheckOtherServicesTimerMinutes
			// 
			resources.ApplyResources(this.txtCheckOtherServicesTimerMinutes, "txtCheckOtherServicesTimerMinutes");
			this.txtCheckOtherServicesTimerMinutes.Name = "txtCheckOtherServicesTimerMinutes";
			// 
			// LocalConfigSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.txtCheckOtherServicesTimerMinutes);
			this.Controls.Add(this.lblCheckOtherServicesTimerMinutes);
			this.Controls.Add(this.chkK2ServerLocalConfigAsync);
			this.Controls.Add(this.txtK2ServerLocalConfigTimeoutMinutes);
			this.Controls.Add(this.lblK2ServerLocalConfigTimeoutMinutes);
			this.Controls.Add(this.txtM4GOInstance);
			this.Controls.Add(this.lblM4GOInstance);
			this.Controls.Add(this.txtM4GOHost);
			this.Controls.Add(this.lblM4GOHost);
			this.Controls.Add(this.btnKO);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LocalConfigSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.LocalConfigSettings_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnKO;
		private System.Windows.Forms.Label lblM4GOHost;
		private System.Windows.Forms.TextBox txtM4GOHost;
		private System.Windows.Forms.Label lblM4GOInstance;
		private System.Windows.Forms.TextBox txtM4GOInstance;
		private System.Windows.Forms.Label lblK2ServerLocalConfigTimeoutMinutes;
		private System.Windows.Forms.TextBox txtK2ServerLocalConfigTimeoutMinutes;
		private System.Windows.Forms.CheckBox chkK2ServerLocalConfigAsync;
		private System.Windows.Forms.Label lblCheckOtherServicesTimerMinutes;
		private System.Windows.Forms.TextBox txtCheckOtherServicesTimerMinutes;
	}
}
