/*
 * Edits the access rights of one web method in a modal dialog: one right for local callers, one
 * for the LAN, and an ordered list of IP filters, each with its own right. Each right is held as
 * an Allow flag and a Disallow flag and shown as one of three resource strings. GetRight and
 * SetRight convert between the two forms, and IPFilter uses them as well. Values go in through
 * m_Method, SetLocal, SetLAN and SetIPFilters, and come back through m_Method, Local, LAN and
 * IPFilters.
 */
using System;
using System.Windows.Forms;

namespace K2SvcConfig
{
	public partial class WebMethod : Form
	{
		public WebMethod()
		{
			InitializeComponent();
			cbLocal.Items.Add(m_rAllow);
			cbLocal.Items.Add(m_rBlock);
			cbLocal.Items.Add(m_rIgnore);
			cbLAN.Items.Add(m_rAllow);
			cbLAN.Items.Add(m_rBlock);
			cbLAN.Items.Add(m_rIgnore);
		}

		public string m_Method = string.Empty;
		/// <summary>
		/// By default local callers are allowed, and LAN callers get the ignore right because both
		/// LAN flags are false.
		/// </summary>
		private bool m_LocalAllow = true;
		private bool m_LocalDisallow = false;
		private bool m_LANAllow = false;
		private bool m_LANDisallow = false;

		public static string m_rAllow = Properties.Resources.rAllow;
		public static string m_rBlock = Properties.Resources.rBlock;
		public static string m_rIgnore = Properties.Resources.rIgnore;

		/// <summary>
		/// Allow wins when both flags are set; when both are false the result is the ignore string.
		/// </summary>
		public static string GetRight(bool Allow, bool Disallow)
		{
			if (Allow)
				return m_rAllow;
			if (Disallow)
				return m_rBlock;
			return m_rIgnore;
		}

		public static void SetRight(string Right, out bool Allow, out bool Disallow)
		{
			// Matching is by exact string, so any text other than the allow or block string clears
			// both flags and reads back as ignore.
			Allow = Right == m_rAllow;
			Disallow = Right == m_rBlock;
		}

		public string Local
		{
			get { return WebMethod.GetRight(m_LocalAllow, m_LocalDisallow); }
		}

		public void SetLocal(string LocalRight)
		{
			WebMethod.SetRight(LocalRight, out m_LocalAllow, out m_LocalDisallow);
		} 

		public string LAN
		{
			get { return WebMethod.GetRight(m_LANAllow, m_LANDisallow); }
		}

		public void SetLAN(string LANRight)
		{
			WebMethod.SetRight(LANRight, out m_LANAllow, out m_LANDisallow);
		}

		public string IPFilters
		{
			get
			{
				string filtres = string.Empty;
				foreach (ListViewItem filtre in lvFilters.Items)
				{
					// Each row adds at least one '#', so every row after the first is preceded by
					// a separator.
					if (!string.IsNullOrWhiteSpace(filtres))
						filtres += "§";
					filtres += filtre.Text + "#";
					if (filtre.SubItems.Count > 1)
						filtres += filtre.SubItems[1].Text;
					filtres += "#";
					if (filtre.SubItems.Count > 2)
						filtres += filtre.SubItems[2].Text;
				}
				return filtres;
			}
		}

		public void SetIPFilters(string IPFilters)
		{
			lvFilters.Items.Clear();
			if (!string.IsNullOrWhiteSpace(IPFilters))
			{
				string[] filtres = IPFilters.Split(new char[] { '§' });
				foreach (string filtre in filtres)
				{
					// Split always returns at least one element, so each segment becomes a row;
					// any fields past the third are dropped.
					string[] items = filtre.Split(new char[] { '#' });
					if (items.Length > 0)
					{
						ListViewItem item = new ListViewItem(items[0]);
						if (items.Length > 1)
							item.SubItems.Add(items[1]);
						if (items.Length > 2)
							item.SubItems.Add(items[2]);
						lvFilters.Items.Add(item);
					}
				}
			}
		}

		private void btnFilterRemove_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null &&
				lvFilters.SelectedIndices.Count > 0)
			{
				// MultiSelect is off, so the first selected index is the only one.
				lvFilters.Items.RemoveAt(lvFilters.SelectedIndices[0]);
			}
		}

		private void btnFilterUp_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null &&
				lvFilters.SelectedIndices.Count > 0 &&
				lvFilters.SelectedIndices[0]>0)
			{
				int index = lvFilters.SelectedIndices[0];
				ListViewItem item = lvFilters.Items[index];
				lvFilters.Items.RemoveAt(index);
				lvFilters.Items.Insert(index - 1, item);
				// Reselecting the moved row lets repeated clicks keep moving the same filter.
				lvFilters.SelectedIndices.Clear();
				lvFilters.SelectedIndices.Add(index - 1);
			}
		}

		private void btnFilterDown_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null &&
				lvFilters.SelectedIndices.Count > 0 &&
				lvFilters.SelectedIndices[0] < lvFilters.Items.Count - 1)
			{
				int index = lvFilters.SelectedIndices[0];
				ListViewItem item = lvFilters.Items[index];
				lvFilters.Items.RemoveAt(index);
				lvFilters.Items.Insert(index + 1, item);
				lvFilters.SelectedIndices.Clear();
				lvFilters.SelectedIndices.Add(index + 1);
			}
		}

		private void btnFilterAdd_Click(object sender, EventArgs e)
		{
			// A new IPFilter starts with the allow right and an empty address and mask. Its
			// results are read before Dispose, which is needed because a form shown with
			// ShowDialog is not disposed when it closes.
			IPFilter ipFilter = new IPFilter();
			if (ipFilter.ShowDialog() == DialogResult.OK)
			{
				ListViewItem item = new ListViewItem(ipFilter.m_IP);
				item.SubItems.Add(ipFilter.m_Mask);
				item.SubItems.Add(ipFilter.Access);
				lvFilters.Items.Add(item);
			}
			ipFilter.Dispose();
		}

		private void btnFilterEdit_Click(object sender, EventArgs e)
		{
			if (lvFilters.SelectedIndices != null &&
				lvFilters.SelectedIndices.Count > 0)
			{
				ListViewItem item = lvFilters.Items[lvFilters.SelectedIndices[0]];
				IPFilter ipFilter = new IPFilter();
				ipFilter.m_IP = item.Text;
				if (item.SubItems.Count > 1)
					ipFilter.m_Mask = item.SubItems[1].Text;
				// Without a third column, the dialog keeps its default allow right.
				if (item.SubItems.Count > 2)
					ipFilter.SetAccess(item.SubItems[2].Text);
				if (ipFilter.ShowDialog() == DialogResult.OK)
				{
					item.Text = ipFilter.m_IP;
					// Rows read from a short stored string may lack columns, so missing ones are
					// added rather than indexed.
					if (item.SubItems.Count > 1)
						item.SubItems[1].Text = ipFilter.m_Mask;
					else
						item.SubItems.Add(ipFilter.m_Mask);
					if (item.SubItems.Count > 2)
						item.SubItems[2].Text = ipFilter.Access;
					else
						item.SubItems.Add(ipFilter.Access);
				}
				ipFilter.Dispose();
			}
		}		

		private void btnOK_Click(object sender, EventArgs e)
		{
			// txtMethod is read-only, so this test in effect requires the caller to have set
			// m_Method.
			if (!string.IsNullOrWhiteSpace(txtMethod.Text) &&
				cbLocal.SelectedIndex != -1 &&
				cbLAN.SelectedIndex != -1)
			{
				m_Method = txtMethod.Text;
				SetLocal(cbLocal.SelectedItem.ToString());
				SetLAN(cbLAN.SelectedItem.ToString());
				// Set here rather than on the button, so that bad data keeps the dialog open on Mono too.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				MessageBox.Show(Properties.Resources.baddata);
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void WebMethod_Load(object sender, EventArgs e)
		{
			txtMethod.Text = m_Method;
			// Selecting by string works because GetRight returns the same static strings that the
			// constructor added as items.
			cbLocal.SelectedItem = Local;
			cbLAN.SelectedItem = LAN;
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
