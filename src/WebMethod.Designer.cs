namespace K2SvcConfig
{
	partial class WebMethod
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebMethod));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnKO = new System.Windows.Forms.Button();
			this.lblMethod = new System.Windows.Forms.Label();
			this.lblLocal = new System.Windows.Forms.Label();
			this.cbLocal = new System.Windows.Forms.ComboBox();
			this.lblLAN = new System.Windows.Forms.Label();
			this.cbLAN = new System.Windows.Forms.ComboBox();
			this.txtMethod = new System.Windows.Forms.TextBox();
			this.lvFilters = new System.Windows.Forms.ListView();
			this.colIP = new System.Windows.Forms.ColumnHeader();
			this.colMask = new System.Windows.Forms.ColumnHeader();
			this.colRight = new System.Windows.Forms.ColumnHeader();
			this.btnFilterUp = new System.Windows.Forms.Button();
			this.btnFilterRemove = new System.Windows.Forms.Button();
			this.btnFilterAdd = new System.Windows.Forms.Button();
			this.btnFilterDown = new System.Windows.Forms.Button();
			this.btnFilterEdit = new System.Windows.Forms.Button();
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
			// lblMethod
			// 
			resources.ApplyResources(this.lblMethod, "lblMethod");
			this.lblMethod.Name = "lblMethod";
			// 
			// lblLocal
			// 
			resources.ApplyResources(this.lblLocal, "lblLocal");
			this.lblLocal.Name = "lblLocal";
			// 
			// cbLocal
			// 
			this.cbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLocal.FormattingEnabled = true;
			resources.ApplyResources(this.cbLocal, "cbLocal");
			this.cbLocal.Name = "cbLocal";
			// 
			// lblLAN
			// 
			resources.ApplyResources(this.lblLAN, "lblLAN");
			this.lblLAN.Name = "lblLAN";
			// 
			// cbLAN
			// 
			this.cbLAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLAN.FormattingEnabled = true;
			resources.ApplyResources(this.cbLAN, "cbLAN");
			this.cbLAN.Name = "cbLAN";
			// 
			// txtMethod
			// 
			resources.ApplyResources(this.txtMethod, "txtMethod");
			this.txtMethod.Name = "txtMethod";
			this.txtMethod.ReadOnly = true;
			// 
			// lvFilters
			// 
			this.lvFilters.AutoArrange = false;
			this.lvFilters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIP,
            this.colMask,
            this.colRight});
			this.lvFilters.FullRowSelect = true;
			this.lvFilters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvFilters.HideSelection = false;
			resources.ApplyResources(this.lvFilters, "lvFilters");
			this.lvFilters.MultiSelect = false;
			this.lvFilters.Name = "lvFilters";
			this.lvFilters.UseCompatibleStateImageBehavior = false;
			this.lvFilters.View = System.Windows.Forms.View.Details;
			// 
			// colIP
			// 
			resources.ApplyResources(this.colIP, "colIP");
			// 
			// colMask
			// 
			resources.ApplyResources(this.colMask, "colMask");
			// 
			// colRight
			// 
			resources.ApplyResources(this.colRight, "colRight");
			// 
			// btnFilterUp
			// 
			resources.ApplyResources(this.btnFilterUp, "btnFilterUp");
			this.btnFilterUp.Name = "btnFilterUp";
			this.btnFilterUp.UseVisualStyleBackColor = true;
			this.btnFilterUp.Click += new System.EventHandler(this.btnFilterUp_Click);
			// 
			// btnFilterRemove
			// 
			resources.ApplyResources(this.btnFilterRemove, "btnFilterRemove");
			this.btnFilterRemove.Name = "btnFilterRemove";
			this.btnFilterRemove.UseVisualStyleBackColor = true;
			this.btnFilterRemove.Click += new System.EventHandler(this.btnFilterRemove_Click);
			// 
			// btnFilterAdd
			// 
			resources.ApplyResources(this.btnFilterAdd, "btnFilterAdd");
			this.btnFilterAdd.Name = "btnFilterAdd";
			this.btnFilterAdd.UseVisualStyleBackColor = true;
			this.btnFilterAdd.Click += new System.EventHandler(this.btnFilterAdd_Click);
			// 
			// btnFilterDown
			// 
			resources.ApplyResources(this.btnFilterDown, "btnFilterDown");
			this.btnFilterDown.Name = "btnFilterDown";
			this.btnFilterDown.UseVisualStyleBackColor = true;
			this.btnFilterDown.Click += new System.EventHandler(this.btnFilterDown_Click);
			// 
			// btnFilterEdit
			// 
			resources.ApplyResources(this.btnFilterEdit, "btnFilterEdit");
			this.btnFilterEdit.Name = "btnFilterEdit";
			this.btnFilterEdit.UseVisualStyleBackColor = true;
			this.btnFilterEdit.Click += new System.EventHandler(this.btnFilterEdit_Click);
			// 
			// WebMethod
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.btnFilterEdit);
			this.Controls.Add(this.btnFilterUp);
			this.Controls.Add(this.btnFilterRemove);
			this.Controls.Add(this.btnFilterAdd);
			this.Controls.Add(this.btnFilterDown);
			this.Controls.Add(this.lvFilters);
			this.Controls.Add(this.txtMethod);
			this.Controls.Add(this.lblLAN);
			this.Controls.Add(this.cbLAN);
			this.Controls.Add(this.lblLocal);
			this.Controls.Add(this.cbLocal);
			this.Controls.Add(this.lblMethod);
			this.Controls.Add(this.btnKO);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WebMethod";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.WebMethod_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnKO;
		private System.Windows.Forms.Label lblMethod;
		private System.Windows.Forms.Label lblLocal;
		private System.Windows.Forms.ComboBox cbLocal;
		private System.Windows.Forms.Label lblLAN;
		private System.Windows.Forms.ComboBox cbLAN;
		private System.Windows.Forms.TextBox txtMethod;
		private System.Windows.Forms.ListView lvFilters;
		private System.Windows.Forms.ColumnHeader colIP;
		private System.Windows.Forms.ColumnHeader colMask;
		private System.Windows.Forms.ColumnHeader colRight;
		private System.Windows.Forms.Button btnFilterUp;
		private System.Windows.Forms.Button btnFilterRemove;
		private System.Windows.Forms.Button btnFilterAdd;
		private System.Windows.Forms.Button btnFilterDown;
		private System.Windows.Forms.Button btnFilterEdit;
	}
}
