namespace K2SvcConfig
{
	partial class ServiceCheck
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceCheck));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnKO = new System.Windows.Forms.Button();
			this.lblService = new System.Windows.Forms.Label();
			this.txtService = new System.Windows.Forms.TextBox();
			this.lblMachine = new System.Windows.Forms.Label();
			this.txtMachine = new System.Windows.Forms.TextBox();
			this.lblDay = new System.Windows.Forms.Label();
			this.cbDay = new System.Windows.Forms.ComboBox();
			this.lblFrom = new System.Windows.Forms.Label();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.txtTo = new System.Windows.Forms.TextBox();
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
			// lblService
			// 
			resources.ApplyResources(this.lblService, "lblService");
			this.lblService.Name = "lblService";
			// 
			// txtService
			// 
			resources.ApplyResources(this.txtService, "txtService");
			this.txtService.Name = "txtService";
			// 
			// lblMachine
			// 
			resources.ApplyResources(this.lblMachine, "lblMachine");
			this.lblMachine.Name = "lblMachine";
			// 
			// txtMachine
			// 
			resources.ApplyResources(this.txtMachine, "txtMachine");
			this.txtMachine.Name = "txtMachine";
			// 
			// lblDay
			// 
			resources.ApplyResources(this.lblDay, "lblDay");
			this.lblDay.Name = "lblDay";
			// 
			// cbDay
			// 
			this.cbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDay.FormattingEnabled = true;
			resources.ApplyResources(this.cbDay, "cbDay");
			this.cbDay.Name = "cbDay";
			// 
			// lblFrom
			// 
			resources.ApplyResources(this.lblFrom, "lblFrom");
			this.lblFrom.Name = "lblFrom";
			// 
			// txtFrom
			// 
			resources.ApplyResources(this.txtFrom, "txtFrom");
			this.txtFrom.Name = "txtFrom";
			// 
			// lblTo
			// 
			resources.ApplyResources(this.lblTo, "lblTo");
			this.lblTo.Name = "lblTo";
			// 
			// txtTo
			// 
			resources.ApplyResources(this.txtTo, "txtTo");
			this.txtTo.Name = "txtTo";
			// 
			// ServiceCheck
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.cbDay);
			this.Controls.Add(this.lblDay);
			this.Controls.Add(this.txtMachine);
			this.Controls.Add(this.lblMachine);
			this.Controls.Add(this.txtService);
			this.Controls.Add(this.lblService);
			this.Controls.Add(this.btnKO);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ServiceCheck";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ServiceCheck_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnKO;
		private System.Windows.Forms.Label lblService;
		private System.Windows.Forms.TextBox txtService;
		private System.Windows.Forms.Label lblMachine;
		private System.Windows.Forms.TextBox txtMachine;
		private System.Windows.Forms.Label lblDay;
		private System.Windows.Forms.ComboBox cbDay;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.TextBox txtFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.TextBox txtTo;
	}
}
