/*
 * A Windows Forms window that edits the settings held by a K2Config.K2ConfigManager and controls
 * the K2ConfigHandler Windows service on the local machine or on a named one. On load, the form
 * creates the manager and fills three views from it: the configuration list, the service-check
 * schedule and the web-method rights. It then adds the single service entry to the combo box,
 * whose selection change builds a ServiceController and shows its status. Each settings button
 * reads values from the manager into a modal dialog and writes them back only when the dialog
 * returns OK. The check and web-method lists are edited in place and reach the manager only
 * through their Save buttons, which rebuild arrays from the rows and then reload the view;
 * EnableButtons recomputes which buttons apply after each refresh.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace K2SvcConfig
{
    /// <summary>
    /// Main window: all state lives in the manager, the current service controller and the contents
    /// of the list views.
    /// </summary>
    public class K2SvcConfig : Form
    {
        /// <summary>
        /// Created in the Load handler, so it is null until then; every handler that reads or
        /// writes settings checks it first.
        /// </summary>
        K2Config.K2ConfigManager m_K2Config;
        /// <summary>
        /// Controller for the K2ConfigHandler service on the machine in txtMachine.
        /// ShowConfiguration replaces it on every status refresh, and it is null when the service
        /// could not be queried.
        /// </summary>
        System.ServiceProcess.ServiceController m_svcK2Config;
        /// <summary>
        /// Container that the designer code hands to components needing disposal; Dispose releases
        /// it.
        /// </summary>
        System.ComponentModel.IContainer components;
        BindingSource bindingSource1;
        TabControl tabConfigTest;
        TabPage tabConfig;
        TabPage tabConfiguration;
        Label lblMachine;
        TextBox txtMachine;
        TextBox txtStatus;
        Button btnSvcContinue;
        Button btnSvcPause;
        Button btnSvcStop;
        Button btnSvcStart;
        Label lblConfigurationFile;
        TextBox txtConfigurationFile;
        Button btnLocalConfigSettings;
        ComboBox cbServices;
        Label lblService;
        Label lbLocalConfig;
        Label lbRemoteConfig;
        Button btnRemoteConfigSettings;
        Button btnM4GOcompDB;
        TabPage tabWorking;
        Button btnCheckWorking;
        Button btnSMTPParameters;
        /// <summary>
        /// Rows follow the column order Service, Machine, Day, From, To; ShowCheckServices writes
        /// subitems in that order and btnCheckSave_Click reads them back by index 1 to 4.
        /// </summary>
        ListView lvServices;
        ColumnHeader colService;
        ColumnHeader colDay;
        ColumnHeader colFrom;
        ColumnHeader colTo;
        Button btnCheckRemove;
        Button btnCheckAdd;
        ColumnHeader colMachine;
        Button btnCheckSave;
        TabPage tabWebMethods;
        Button btnMethodSave;
        Button btnMethodEdit;
        /// <summary>
        /// Rows follow the column order Method, Local, LAN, IP filters; the save and edit handlers
        /// address the subitems by index 1 to 3.
        /// </summary>
        ListView lvMethods;
        ColumnHeader colMethod;
        ColumnHeader colLocal;
        ColumnHeader colLAN;
        ColumnHeader colIPFilters;
        GroupBox gbServicesMail;
        TextBox txtServicesBCC;
        Label lblServicesBCC;
        TextBox txtServicesCC;
        Label lblServicesCC;
        TextBox txtServicesTo;
        Label lblServicesTo;
        /// <summary>
        /// Holds the names returned by GetConfigurations; the selected name is passed to the SOAP
        /// and API check handlers.
        /// </summary>
        ListBox lbCfgFiles;
        Button btnCheckSOAP;
        Button btnCheckAPI;

        /// <summary>
        /// The constructor builds the controls, then applies the Culture setting when it is not
        /// blank.
        /// </summary>
        public K2SvcConfig()
        {
            this.InitializeComponent();
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.Culture))
            {
                // Nothing changes when both the thread culture and the UI culture already have the
                // configured name.
                if (Properties.Settings.Default.Culture != System.Globalization.CultureInfo.CurrentCulture.Name || Properties.Settings.Default.Culture != System.Globalization.CultureInfo.CurrentUICulture.Name)
                {
                    // Passing false for useUserOverride makes the culture use its default formats
                    // and ignore the user's regional overrides. One instance serves both
                    // assignments below.
                    System.Globalization.CultureInfo oNewCulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Culture, false);
                    if (Properties.Settings.Default.Culture != System.Globalization.CultureInfo.CurrentCulture.Name)
                    {
                        System.Globalization.CultureInfo.CurrentCulture = oNewCulture;
                    }
                    if (Properties.Settings.Default.Culture != System.Globalization.CultureInfo.CurrentUICulture.Name)
                    {
                        System.Globalization.CultureInfo.CurrentUICulture = oNewCulture;
                    }
                }
            }
        }

        /// <summary>
        /// Load order matters. The manager must exist before RefreshData reads from it.
        /// ShowConfiguration is left out of this refresh because it reads cbServices.SelectedItem,
        /// which is still null here.
        /// </summary>
        private void K2SvcConfig_Load(object sender, EventArgs e)
        {
            m_K2Config = new K2Config.K2ConfigManager(null, Properties.Settings.Default.LogVerbose);
            RefreshData(true, true, false, true);
            this.cbServices.Items.Add("K2ConfigHandler");
            // Selecting the only item raises SelectedIndexChanged. That handler runs
            // ShowConfiguration, which creates the service controller and shows the status for the
            // first time.
            this.cbServices.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives the controller that belongs to the combo-box selection; only the "K2ConfigHandler"
        /// entry is backed by a controller.
        /// </summary>
        System.ServiceProcess.ServiceController CurrentService
        {
            get
            {
                // Any other selection, or none, yields null, which makes EnableButtons disable all
                // four service buttons.
                if (this.cbServices.SelectedItem != null && this.cbServices.SelectedItem.ToString() == "K2ConfigHandler")
                {
                    return this.m_svcK2Config;
                }
                return null ;
            }
            set
            {
                // Assigning disposes the previous controller before storing the new value, so
                // setting null both releases the controller and drops it. With another selection
                // the assignment is ignored.
                if (this.cbServices.SelectedItem.ToString() == "K2ConfigHandler")
                {
                    if (this.m_svcK2Config != null)
                    {
                        this.m_svcK2Config.Dispose();
                    }
                    this.m_svcK2Config = value;
                }
            }
        }

        /// <summary>
        /// Derives each button's Enabled state from the machine text, the configuration selection
        /// and the service status. It runs at the end of every status or list refresh and whenever
        /// the configuration selection changes.
        /// </summary>
        private void EnableButtons()
        {
            // The configuration may be edited only while the service is not running. That holds
            // when no controller exists, or when the status is Stopped or Paused.
            bool bConfig = this.m_svcK2Config == null || this.m_svcK2Config.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || this.m_svcK2Config.Status == System.ServiceProcess.ServiceControllerStatus.Paused;
            // The SOAP and API checks need the local machine (blank txtMachine), a stopped or
            // paused service, and a non-blank configuration selected. For example, with the
            // service Paused and an item selected both are enabled; with it Running both are
            // disabled.
            this.btnCheckSOAP.Enabled = this.btnCheckAPI.Enabled = (string.IsNullOrWhiteSpace(this.txtMachine.Text) && bConfig && this.lbCfgFiles.SelectedItem != null && !string.IsNullOrWhiteSpace(this.lbCfgFiles.SelectedItem.ToString()));
            System.ServiceProcess.ServiceController svcCurrentService = this.CurrentService;
            this.btnSvcStart.Enabled = svcCurrentService != null && svcCurrentService.Status == System.ServiceProcess.ServiceControllerStatus.Stopped;
            // Stop stays available in every state except Stopped, including pending states such as
            // StartPending.
            this.btnSvcStop.Enabled = svcCurrentService != null && svcCurrentService.Status != System.ServiceProcess.ServiceControllerStatus.Stopped;
            // Pause and Continue also require CanPauseAndContinue, so a service that does not
            // accept pausing never enables them.
            this.btnSvcPause.Enabled = svcCurrentService != null && svcCurrentService.Status == System.ServiceProcess.ServiceControllerStatus.Running && svcCurrentService.CanPauseAndContinue;
            this.btnSvcContinue.Enabled = svcCurrentService != null && svcCurrentService.Status == System.ServiceProcess.ServiceControllerStatus.Paused && svcCurrentService.CanPauseAndContinue;
            // Local settings use the same rule as the check buttons but do not need a
            // configuration selected.
            this.btnLocalConfigSettings.Enabled = (string.IsNullOrWhiteSpace(this.txtMachine.Text) && bConfig);
        }

        /// <summary>
        /// Rebuilds the service controller for the current machine, shows its status and the local
        /// configuration path, then updates the buttons. It runs after Load, on leaving the machine
        /// box, on a service selection change and after every service command.
        /// </summary>
        private void ShowConfiguration()
        {
            // Both boxes are reset first, so a failed query leaves an empty path and the "unknown"
            // resource text instead of stale values.
            this.txtConfigurationFile.Text = string.Empty;
            this.txtStatus.Text = Properties.Resources.ResourceManager.GetString("unknown");
            try
            {
                // The controller of the previous refresh is released before it is replaced.
                if (this.m_svcK2Config != null)
                {
                    this.m_svcK2Config.Dispose();
                }
                if (string.IsNullOrWhiteSpace(this.txtMachine.Text))
                {
                    // A blank machine name targets the local computer; otherwise the two-argument
                    // constructor addresses the named machine.
                    this.m_svcK2Config = new System.ServiceProcess.ServiceController("K2ConfigHandler");
                }
                else
                {
                    this.m_svcK2Config = new System.ServiceProcess.ServiceController("K2ConfigHandler", this.txtMachine.Text);
                }
                // Reading Status queries the service control manager. It throws if the service
                // does not exist or the machine cannot be reached. The catch then releases and drops
                // the controller, which leaves all service buttons disabled.
                string sStatus = this.m_svcK2Config.Status.ToString();
                // The status is shown only while the service entry is still selected; otherwise
                // the box keeps the "unknown" text.
                if (this.m_svcK2Config != null && "K2ConfigHandler" == this.cbServices.SelectedItem.ToString())
                {
                this.txtStatus.Text = sStatus;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                if (this.m_svcK2Config != null)
                {
                    this.m_svcK2Config.Dispose();
                }
                this.m_svcK2Config = null;
            }
            // The configuration path comes from the local manager, so it is shown only when no
            // remote machine is entered.
            if (string.IsNullOrWhiteSpace(this.txtMachine.Text) && "K2ConfigHandler" == this.cbServices.SelectedItem.ToString() && this.m_K2Config != null)
            {
                this.txtConfigurationFile.Text = this.m_K2Config.PathConfig;
            }
            EnableButtons();
        }

        /// <summary>
        /// Reloads the configuration list from the manager and re-evaluates the buttons. Clearing
        /// the list also clears its selection, so the check buttons go disabled until an item is
        /// picked again.
        /// </summary>
        private void ShowConfig() 
        {
            string[] sConfigs = null;
            if (this.m_K2Config != null)
            {
                sConfigs = this.m_K2Config.GetConfigurations(true);
            }
            this.lbCfgFiles.Items.Clear();
            if (sConfigs != null)
            {
                foreach (string sConfig in sConfigs)
                {
                    this.lbCfgFiles.Items.Add(sConfig);
                }
            }
            EnableButtons();
        }

        /// <summary>
        /// Flattens the manager's check-service data into one list row per service, machine, day
        /// and time range, and loads the three mail address boxes.
        /// </summary>
        private void ShowCheckServices()
        {
            this.lvServices.Items.Clear();
            string sServicesTo = string.Empty;
            string sServicesCC = string.Empty;
            string sServicesBCC = string.Empty;
            K2Service.K2CheckService[] oCheckServices = null;
            // Without a manager the address boxes are set to empty strings and the list stays
            // empty.
            if (this.m_K2Config != null)
            {
                oCheckServices = this.m_K2Config.GetCheckServices(null, null, null);
                this.m_K2Config.GetCheckServicesMailAddresses(out sServicesTo, out sServicesCC, out sServicesBCC, null);
            }
            this.txtServicesTo.Text = sServicesTo;
            this.txtServicesCC.Text = sServicesCC;
            this.txtServicesBCC.Text = sServicesBCC;
            if (oCheckServices != null)
            {
                foreach (K2Service.K2CheckService oCheckService in oCheckServices)
                {
                    // Services with a blank name produce no rows at all.
                    if (!string.IsNullOrWhiteSpace(oCheckService.m_Name))
                    {
                        bool bHasConfiguration = false;
                        // Each range in the all-days entry becomes an "All" row. An all-days entry
                        // with no ranges becomes a single 00:00:00 to 24:00:00 row, standing for
                        // the whole day.
                        if (oCheckService.m_AllDays != null)
                        {
                            bool bFoundAnyTime = false;
                            if (oCheckService.m_AllDays.m_Times != null)
                            {
                                foreach (K2Service.K2CheckServiceTime oTime in oCheckService.m_AllDays.m_Times)
                                {
                                    bFoundAnyTime = bHasConfiguration = true;
                                    ListViewItem lvServiceItem = new ListViewItem(oCheckService.m_Name);
                                    lvServiceItem.SubItems.Add(oCheckService.m_Machine);
                                    lvServiceItem.SubItems.Add("All");
                                    // TimeSpan.ToString gives the hh:mm:ss form, e.g. 08:30:00,
                                    // which TimeSpan.TryParse reads back when the list is saved.
                                    lvServiceItem.SubItems.Add(oTime.m_FromTime.ToString());
                                    lvServiceItem.SubItems.Add(oTime.m_ToTime.ToString());
                                    this.lvServices.Items.Add(lvServiceItem);
                                }
                            }
                            if (!bFoundAnyTime)
                            {
                                bHasConfiguration = true;
                                ListViewItem lvServiceItem = new ListViewItem(oCheckService.m_Name);
                                lvServiceItem.SubItems.Add(oCheckService.m_Machine);
                                lvServiceItem.SubItems.Add("All");
                                lvServiceItem.SubItems.Add("00:00:00");
                                lvServiceItem.SubItems.Add("24:00:00");
                                this.lvServices.Items.Add(lvServiceItem);
                            }
                        }
                        // Slots 0 to 6 map to Sunday through Saturday by casting to DayOfWeek, so
                        // m_Days must have at least seven entries. Example: a service with
                        // all-days range 08:00-12:00 and a Monday slot without ranges yields "All
                        // 08:00:00 12:00:00" and "Monday 00:00:00 24:00:00".
                        if (oCheckService.m_Days != null)
                        {
                            for (int iDay = 0; iDay < 7; iDay++)
                            {
                                if (oCheckService.m_Days[iDay] != null)
                                {
                                    string sDayOfWeek = ((DayOfWeek)iDay).ToString();
                                    bool bFoundAnyTime = false;
                                    if (oCheckService.m_Days[iDay].m_Times != null)
                                    {
                                        foreach (K2Service.K2CheckServiceTime oTime in oCheckService.m_Days[iDay].m_Times)
                                        {
                                            bFoundAnyTime = bHasConfiguration = true;
                                            ListViewItem lvServiceItem = new ListViewItem(oCheckService.m_Name);
                                            lvServiceItem.SubItems.Add(oCheckService.m_Machine);
                                            lvServiceItem.SubItems.Add(sDayOfWeek);
                                            lvServiceItem.SubItems.Add(oTime.m_FromTime.ToString());
                                            lvServiceItem.SubItems.Add(oTime.m_ToTime.ToString());
                                            this.lvServices.Items.Add(lvServiceItem);
                                        }
                                    }
                                    if (!bFoundAnyTime)
                                    {
                                        bHasConfiguration = true;
                                        ListViewItem lvServiceItem = new ListViewItem(oCheckService.m_Name);
                                        lvServiceItem.SubItems.Add(oCheckService.m_Machine);
                                        lvServiceItem.SubItems.Add(sDayOfWeek);
                                        lvServiceItem.SubItems.Add("00:00:00");
                                        lvServiceItem.SubItems.Add("24:00:00");
                                        this.lvServices.Items.Add(lvServiceItem);
                                    }
                                }
                            }
                        }
                        // A service with neither all-days nor per-day data still gets one full-day
                        // "All" row, so it stays visible in the list and is kept by the next save.
                        if (!bHasConfiguration)
                        {
                            ListViewItem lvServiceItem = new ListViewItem(oCheckService.m_Name);
                            lvServiceItem.SubItems.Add(oCheckService.m_Machine);
                            lvServiceItem.SubItems.Add("All");
                            lvServiceItem.SubItems.Add("00:00:00");
                            lvServiceItem.SubItems.Add("24:00:00");
                            this.lvServices.Items.Add(lvServiceItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads one row per web method with a non-blank name. The Local and LAN columns hold the
        /// text that WebMethod.GetRight makes from an allowed/disallowed pair.
        /// </summary>
        private void ShowWebMethods()
        {
            this.lvMethods.Items.Clear();
            K2Service.K2CheckRequest[] oCheckRequests = null;
            if (this.m_K2Config != null)
            {
                oCheckRequests = this.m_K2Config.GetCheckRequests(null, null);
            }
            if (oCheckRequests != null)
            {
                foreach (K2Service.K2CheckRequest oCheckRequest in oCheckRequests)
                {
                    if (!string.IsNullOrWhiteSpace(oCheckRequest.m_WebMethod))
                    {
                        ListViewItem lvMethodItem = new ListViewItem(oCheckRequest.m_WebMethod);
                        lvMethodItem.SubItems.Add(WebMethod.GetRight(oCheckRequest.m_LocalAllowed, oCheckRequest.m_LocalDisallowed));
                        lvMethodItem.SubItems.Add(WebMethod.GetRight(oCheckRequest.m_LANAllowed, oCheckRequest.m_LANDisallowed));
                        string sIPFilters = string.Empty;
                        if (oCheckRequest.m_IPFilters != null)
                        {
                            // Filters are packed into one cell as ip#mask#right entries separated
                            // by '§'. Two filters give "a#m#r§a2#m2#r2"; btnMethodSave_Click
                            // splits the text back on the same characters.
                            foreach (K2Service.K2CheckRequestIPFilter oIPFilter in oCheckRequest.m_IPFilters)
                            {
                                if (!string.IsNullOrWhiteSpace(sIPFilters))
                                {
                                    sIPFilters += "§";
                                }
                                sIPFilters += oIPFilter.m_IP.ToString() + "#" + oIPFilter.m_Mask.ToString() + "#" + WebMethod.GetRight(oIPFilter.m_Allowed, oIPFilter.m_Disallowed);
                            }
                        }
                        lvMethodItem.SubItems.Add(sIPFilters);
                        this.lvMethods.Items.Add(lvMethodItem);
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the machine box rebuilds the controller for the typed machine, and the buttons
        /// follow. A non-blank name disables local settings and the configuration checks.
        /// </summary>
        private void txtMachine_Leave(object sender, EventArgs e)
        {
            this.RefreshData(false, false, true, false);
        }

        /// <summary>
        /// The button is enabled only with a controller present, per EnableButtons. The handler
        /// waits up to two minutes for Running. A failure or timeout is shown and releases the
        /// controller through the CurrentService setter; the refresh that follows builds a new one
        /// and reads the status again.
        /// </summary>
        private void btnSvcStart_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentService.Start();
                this.CurrentService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, new TimeSpan(0, 2, 0));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                this.CurrentService = null;
            }
            this.RefreshData(false, false, true, false);
        }

        /// <summary>
        /// Same pattern as Start, waiting up to two minutes for Stopped.
        /// </summary>
        private void btnSvcStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentService.Stop();
                this.CurrentService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, new TimeSpan(0, 2, 0));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                this.CurrentService = null;
            }
            this.RefreshData(false, false, true, false);
        }

        /// <summary>
        /// Same pattern as Start, waiting up to two minutes for Paused.
        /// </summary>
        private void btnSvcPause_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentService.Pause();
                this.CurrentService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Paused, new TimeSpan(0, 2, 0));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                this.CurrentService = null;
            }
            this.RefreshData(false, false, true, false);
        }

        /// <summary>
        /// Same pattern as Start, waiting up to two minutes for Running again after a pause.
        /// </summary>
        private void btnSvcContinue_Click(object sender, EventArgs e)
        {
            try
            {
                this.CurrentService.Continue();
                this.CurrentService.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, new TimeSpan(0, 2, 0));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                this.CurrentService = null;
            }
            this.RefreshData(false, false, true, false);
        }

        /// <summary>
        /// Each flag selects one view to reload, always in this order: configuration list, service
        /// checks, service status, web methods. Load passes true, true, false, true; machine and
        /// service changes pass only the status flag.
        /// </summary>
        private void RefreshData(bool bConfig, bool bChkSvc, bool bShowConfig, bool bWebMethods)
        {
            if (bConfig)
            {
                this.ShowConfig();
            }
            if (bChkSvc)
            {
                this.ShowCheckServices();
            }
            if (bShowConfig)
            {
                this.ShowConfiguration();
            }
            if (bWebMethods)
            {
                this.ShowWebMethods();
            }
        }

        /// <summary>
        /// Read, edit, write. The current local settings are copied into the dialog, and only OK
        /// writes them back. A write error is shown and not rethrown. The configuration list is
        /// reloaded whether or not the dialog was accepted.
        /// </summary>
        private void btnLocalConfigSettings_Click(object sender, EventArgs e)
        {
            if (m_K2Config != null)
            {
                LocalConfigSettings oDialog = new LocalConfigSettings();
                int iK2ServerLocalConfigTimeoutMinutes, iCheckOtherServicesTimerMinutes;
                string sM4GOHost, sM4GOInstance;
                bool bK2ServerLocalConfigAsync;
                this.m_K2Config.GetLocalSettings(out sM4GOHost, out sM4GOInstance, out iK2ServerLocalConfigTimeoutMinutes, out bK2ServerLocalConfigAsync, out iCheckOtherServicesTimerMinutes, null);
                oDialog.m_M4GOHost = sM4GOHost;
                oDialog.m_M4GOInstance = sM4GOInstance;
                oDialog.m_K2ServerLocalConfigTimeoutMinutes = iK2ServerLocalConfigTimeoutMinutes;
                oDialog.m_K2ServerLocalConfigAsync = bK2ServerLocalConfigAsync;
                oDialog.m_CheckOtherServicesTimerMinutes = iCheckOtherServicesTimerMinutes;

                if (oDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.m_K2Config.SetLocalSettings(oDialog.m_M4GOHost, oDialog.m_M4GOInstance, oDialog.m_K2ServerLocalConfigTimeoutMinutes, oDialog.m_K2ServerLocalConfigAsync, oDialog.m_CheckOtherServicesTimerMinutes, null);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                    }
                }
                this.RefreshData(true, false, false, false);
            }
        }

        private void cbServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshData(false, false, true, false);
        }

        /// <summary>
        /// Same read, edit, write pattern as the local settings, with the timeout and the async
        /// flag only.
        /// </summary>
        private void btnRemoteConfigSettings_Click(object sender, EventArgs e)
        {
            if (m_K2Config != null)
            {
                RemoteConfigSettings oDialog = new RemoteConfigSettings();

                int iK2ServerRemoteConfigTimeoutMinutes;
                bool bK2ServerRemoteConfigAsync;
                this.m_K2Config.GetRemoteSettings(out iK2ServerRemoteConfigTimeoutMinutes, out bK2ServerRemoteConfigAsync, null);
                oDialog.m_K2ServerRemoteConfigTimeoutMinutes = iK2ServerRemoteConfigTimeoutMinutes;
                oDialog.m_K2ServerRemoteConfigAsync = bK2ServerRemoteConfigAsync;

                if (oDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.m_K2Config.SetRemoteSettings(oDialog.m_K2ServerRemoteConfigTimeoutMinutes, oDialog.m_K2ServerRemoteConfigAsync, null);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                    }
                }
                RefreshData(true, false, false, false);
            }
        }

        /// <summary>
        /// The dialog is filled with server, name, login and timeout; the read gives no password,
        /// and SetSQLConnection is passed whatever m_DBPassword holds after the dialog. Unlike the
        /// other settings buttons, this one refreshes the configuration list and the service status
        /// only after OK.
        /// </summary>
        private void btnM4GOcompDB_Click(object sender, EventArgs e)
        {
            if (m_K2Config != null)
            {
                M4GODB oDialog = new M4GODB();

                string sDBServer, sDBName, sDBLogin;
                int iDBTimeout;
                this.m_K2Config.GetSQLConnection(out sDBServer, out sDBName, out sDBLogin, out iDBTimeout, false, null);
                oDialog.m_DBServer = sDBServer;
                oDialog.m_DBName = sDBName;
                oDialog.m_DBLogin = sDBLogin;
                oDialog.m_DBTimeout = iDBTimeout;

                if (oDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.m_K2Config.SetSQLConnection(oDialog.m_DBServer, oDialog.m_DBName, oDialog.m_DBLogin, oDialog.m_DBPassword, oDialog.m_DBTimeout, false, null);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                    }
                    this.RefreshData(true, false, true, false);
                }
            }
        }

        /// <summary>
        /// Runs the manager's check synchronously on the UI thread, so the window does not respond
        /// until it returns.
        /// </summary>
        private void btnCheckWorking_Click(object sender, EventArgs e)
        {
            if (m_K2Config != null)
            {
                m_K2Config.CheckOtherServices();
            }
        }

        /// <summary>
        /// Copies all ten SMTP values into the dialog and writes them back on OK. No view shows
        /// these values, so no refresh follows.
        /// </summary>
        private void btnSMTPParameters_Click(object sender, EventArgs e)
        {
            if (m_K2Config != null)
            {
                ConfigureSMTP oDialog = new ConfigureSMTP();

                string sHost, sUser, sPassword, sSender, sSenderDescription;
                int iPort, iTimeout;
                bool bUseAIM, bSSL;
                AegisImplicitMail.SslMode eSSLMode;
                this.m_K2Config.GetSMTPSettings(out bUseAIM, out sHost, out iPort, out sUser, out sPassword, out iTimeout, out bSSL, out eSSLMode, out sSender, out sSenderDescription, null);
                oDialog.m_UseAIM = bUseAIM;
                oDialog.m_Host = sHost;
                oDialog.m_Port = iPort;
                oDialog.m_User = sUser;
                oDialog.m_Password = sPassword;
                oDialog.m_Timeout = iTimeout;
                oDialog.m_SSL = bSSL;
                oDialog.m_SSLMode = eSSLMode;
                oDialog.m_Sender = sSender;
                oDialog.m_SenderDescription = sSenderDescription;

                if (oDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.m_K2Config.SetSMTPSettings(oDialog.m_UseAIM, oDialog.m_Host, oDialog.m_Port, oDialog.m_User, oDialog.m_Password, oDialog.m_Timeout, oDialog.m_SSL, oDialog.m_SSLMode, oDialog.m_Sender, oDialog.m_SenderDescription, null);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the list; the manager is updated by btnCheckSave_Click. MultiSelect is off,
        /// so index 0 is the one selected row.
        /// </summary>
        private void btnCheckRemove_Click(object sender, EventArgs e)
        {
            if (this.lvServices.SelectedIndices != null && this.lvServices.SelectedIndices.Count > 0)
            {
                this.lvServices.Items.RemoveAt(this.lvServices.SelectedIndices[0]);
            }
        }

        /// <summary>
        /// Appends a row in the same five-column order that btnCheckSave_Click parses; nothing is
        /// stored until Save.
        /// </summary>
        private void btnCheckAdd_Click(object sender, EventArgs e)
        {
            ServiceCheck oDialog = new ServiceCheck();
            if (oDialog.ShowDialog() == DialogResult.OK)
            {
                ListViewItem lvServiceItem = new ListViewItem(oDialog.m_Service);
                lvServiceItem.SubItems.Add(oDialog.m_Machine);
                lvServiceItem.SubItems.Add(oDialog.m_Day);
                lvServiceItem.SubItems.Add(oDialog.From);
                lvServiceItem.SubItems.Add(oDialog.To);
                this.lvServices.Items.Add(lvServiceItem);
            }
        }

        /// <summary>
        /// Rebuilds the full check-service array from the list rows and replaces the stored one,
        /// together with the mail addresses. With no usable rows a null array is passed. The reload
        /// at the end shows the merged result.
        /// </summary>
        private void btnCheckSave_Click(object sender, EventArgs e)
        {
            K2Service.K2CheckService[] oCheckServices = null;
            if (this.m_K2Config != null)
            {
                if (this.lvServices.Items.Count > 0)
                {
                    foreach (ListViewItem lvServiceItem in this.lvServices.Items)
                    {
                        if (!string.IsNullOrWhiteSpace(lvServiceItem.Text))
                        {
                            string sService,sMachine;
                            sService = lvServiceItem.Text;
                            sMachine = lvServiceItem.SubItems[1].Text;
                            string sDay = lvServiceItem.SubItems[2].Text;
                            TimeSpan tFrom = TimeSpan.MinValue;
                            TimeSpan tTo = TimeSpan.MinValue;
                            // A cell that does not parse gives TimeSpan.Zero, which overwrites the
                            // MinValue start value.
                            TimeSpan.TryParse(lvServiceItem.SubItems[3].Text, out tFrom);
                            TimeSpan.TryParse(lvServiceItem.SubItems[4].Text, out tTo);

                            K2Service.K2CheckService oCheckService = null;
                            if (oCheckServices == null)
                            {
                                oCheckServices = new K2Service.K2CheckService[1];
                                oCheckServices[0] = oCheckService = new K2Service.K2CheckService();
                                oCheckService.m_Name = sService;
                                oCheckService.m_Machine = sMachine;
                            }
                            else
                            {
                                // Rows are grouped by the pair of service name and machine through
                                // a linear search. The first row of a new pair grows the array by
                                // one.
                                for (int iServices = 0; iServices < oCheckServices.Length && oCheckService == null; iServices++)
                                {
                                    oCheckService = oCheckServices[iServices];
                                    if (oCheckService.m_Name != sService || oCheckService.m_Machine != sMachine)
                                    {
                                        oCheckService = null;
                                    }
                                }
                                if (oCheckService == null)
                                {
                                    Array.Resize(ref oCheckServices, oCheckServices.Length + 1);
                                    oCheckServices[oCheckServices.Length - 1] = oCheckService = new K2Service.K2CheckService();
                                    oCheckService.m_Name = sService;
                                    oCheckService.m_Machine = sMachine;
                                }
                            }
                            if (oCheckService != null)
                            {
                                K2Service.K2CheckServiceDay oDayCheckService = null;
                                // "All" selects the all-days entry. Any other text must equal a
                                // DayOfWeek name such as "Monday". Text matching neither keeps the
                                // service entry but adds no time to it. Writing into m_Days
                                // requires it to be non-null with seven slots.
                                if (sDay == "All")
                                {
                                    if (oCheckService.m_AllDays == null)
                                    {
                                        oCheckService.m_AllDays = new K2Service.K2CheckServiceDay();
                                    }
                                    oDayCheckService = oCheckService.m_AllDays;
                                }
                                else
                                {
                                    for (DayOfWeek iDay = DayOfWeek.Sunday; iDay <= DayOfWeek.Saturday && oDayCheckService == null; iDay++)
                                    {
                                        if (iDay.ToString() == sDay)
                                        {
                                            if (oCheckService.m_Days[(int)iDay] == null)
                                            {
                                                oCheckService.m_Days[(int)iDay] = new K2Service.K2CheckServiceDay();
                                            }
                                            oDayCheckService = oCheckService.m_Days[(int)iDay];
                                        }
                                    }
                                }
                                if (oDayCheckService != null)
                                {
                                    if (oDayCheckService.m_Times == null)
                                    {
                                        oDayCheckService.m_Times = new K2Service.K2CheckServiceTime[1];
                                        oDayCheckService.m_Times[0] = new K2Service.K2CheckServiceTime();
                                        oDayCheckService.m_Times[0].m_FromTime = tFrom;
                                        oDayCheckService.m_Times[0].m_ToTime = tTo;
                                    }
                                    else
                                    {
                                        // The new range is compared with every stored range. It is
                                        // dropped when it lies inside one, or stretches a range it
                                        // overlaps. With 08:00-12:00 stored: 10:00-14:00 makes it
                                        // 08:00-14:00, 07:00-09:00 makes it 07:00-12:00,
                                        // 09:00-11:00 changes nothing, and 13:00-15:00 is added.
                                        bool bToAddTime = true;
                                        // The loop does not stop at the first match, so a row that
                                        // overlaps several stored ranges changes each of them.
                                        for (int iTime = 0; iTime < oDayCheckService.m_Times.Length; iTime++)
                                        {
                                            if (tFrom >= oDayCheckService.m_Times[iTime].m_FromTime)
                                            {
                                                if (tTo <= oDayCheckService.m_Times[iTime].m_ToTime)
                                                {
                                                    bToAddTime = false;
                                                }
                                                else if (tFrom<=oDayCheckService.m_Times[iTime].m_ToTime)
                                                {
                                                    oDayCheckService.m_Times[iTime].m_ToTime = tTo;
                                                    bToAddTime = false;
                                                }
                                            }
                                            else if(tTo<=oDayCheckService.m_Times[iTime].m_ToTime && tTo>=oDayCheckService.m_Times[iTime].m_FromTime)
                                            {
                                                    oDayCheckService.m_Times[iTime].m_FromTime = tFrom;
                                                    bToAddTime = false;
                                            }
                                        }
                                        if (bToAddTime)
                                        {
                                            Array.Resize(ref oDayCheckService.m_Times, oDayCheckService.m_Times.Length + 1);
                                            oDayCheckService.m_Times[oDayCheckService.m_Times.Length - 1] = new K2Service.K2CheckServiceTime();
                                            oDayCheckService.m_Times[oDayCheckService.m_Times.Length - 1].m_FromTime = tFrom;
                                            oDayCheckService.m_Times[oDayCheckService.m_Times.Length - 1].m_ToTime = tTo;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.m_K2Config.SetCheckServices(oCheckServices, null);
                this.m_K2Config.SetCheckServicesMailAddresses(this.txtServicesTo.Text, this.txtServicesCC.Text, this.txtServicesBCC.Text, null);
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("checkSaved"), Properties.Resources.ResourceManager.GetString("checkSaved_title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.RefreshData(false, true, false, false);
            }
        }

        /// <summary>
        /// Rebuilds the web-method array from the rows and replaces the stored one. Each non-blank
        /// row becomes its own request, with no merging of duplicate names. No rows gives a null
        /// array.
        /// </summary>
        private void btnMethodSave_Click(object sender, EventArgs e)
        {
            K2Service.K2CheckRequest[] oCheckRequests = null;
            if (this.m_K2Config != null)
            {
                if (this.lvMethods.Items.Count > 0)
                {
                    foreach (ListViewItem lvMethodItem in this.lvMethods.Items)
                    {
                        if (!string.IsNullOrWhiteSpace(lvMethodItem.Text))
                        {
                            string sMethod;
                            sMethod = lvMethodItem.Text;
                            bool bLocalAllowed, bLocalDisallowed;
                            // SetRight turns the display text written by GetRight back into the
                            // allowed and disallowed flags.
                            WebMethod.SetRight(lvMethodItem.SubItems[1].Text, out bLocalAllowed, out bLocalDisallowed);
                            bool bLANAllowed, bLANDisallowed;
                            WebMethod.SetRight(lvMethodItem.SubItems[2].Text, out bLANAllowed, out bLANDisallowed);

                            K2Service.K2CheckRequest oCheckRequest = null;
                            if (oCheckRequests == null)
                            {
                                oCheckRequests = new K2Service.K2CheckRequest[1];
                            }
                            else
                            {
                                Array.Resize(ref oCheckRequests, oCheckRequests.Length + 1);
                            }
                            oCheckRequests[oCheckRequests.Length - 1] = oCheckRequest = new K2Service.K2CheckRequest();
                            if (oCheckRequest != null)
                            {
                                oCheckRequest.m_WebMethod = sMethod;
                                oCheckRequest.m_LocalAllowed = bLocalAllowed;
                                oCheckRequest.m_LocalDisallowed = bLocalDisallowed;
                                oCheckRequest.m_LANAllowed = bLANAllowed;
                                oCheckRequest.m_LANDisallowed = bLANDisallowed;
                                if (!string.IsNullOrWhiteSpace(lvMethodItem.SubItems[3].Text))
                                {
                                    foreach (string sIPFilter in lvMethodItem.SubItems[3].Text.Split('§'))
                                    {
                                        // Split always returns at least one element. A filter with
                                        // only an address leaves the mask and the rights at their
                                        // defaults. An address that fails to parse becomes null
                                        // through TryParse.
                                        string[] arrIPFilter = sIPFilter.Split('#');
                                        if (arrIPFilter.Length > 0)
                                        {
                                            K2Service.K2CheckRequestIPFilter oIPFilter = null;
                                            if (oCheckRequest.m_IPFilters == null)
                                            {
                                                oCheckRequest.m_IPFilters = new K2Service.K2CheckRequestIPFilter[1];
                                            }
                                            else
                                            {
                                                Array.Resize(ref oCheckRequest.m_IPFilters, oCheckRequest.m_IPFilters.Length + 1);
                                            }
                                            oCheckRequest.m_IPFilters[oCheckRequest.m_IPFilters.Length - 1] = oIPFilter = new K2Service.K2CheckRequestIPFilter();
                                            if (oIPFilter != null)
                                            {
                                                IPAddress.TryParse(arrIPFilter[0], out oIPFilter.m_IP);
                                                if (arrIPFilter.Length > 1)
                                                {
                                                    IPAddress.TryParse(arrIPFilter[1], out oIPFilter.m_Mask);
                                                }
                                                if (arrIPFilter.Length > 2)
                                                {
                                                    WebMethod.SetRight(arrIPFilter[2], out oIPFilter.m_Allowed, out oIPFilter.m_Disallowed);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.m_K2Config.SetCheckRequests(oCheckRequests, null);
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("methodSaved"), Properties.Resources.ResourceManager.GetString("methodSaved_title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.RefreshData(false, false, false, true);
            }
        }

        /// <summary>
        /// Edits the selected row through the WebMethod dialog and writes the result back into the
        /// row only; the manager is updated by Save.
        /// </summary>
        private void btnMethodEdit_Click(object sender, EventArgs e)
        {
            if (this.lvMethods.SelectedIndices != null && this.lvMethods.SelectedIndices.Count > 0)
            {
                ListViewItem lvMethodItem = this.lvMethods.Items[this.lvMethods.SelectedIndices[0]];
                WebMethod oDialog = new WebMethod();
                oDialog.m_Method = lvMethodItem.Text;
                if (lvMethodItem.SubItems.Count > 1)
                {
                    oDialog.SetLocal(lvMethodItem.SubItems[1].Text);
                }
                if (lvMethodItem.SubItems.Count > 2)
                {
                    oDialog.SetLAN(lvMethodItem.SubItems[2].Text);
                }
                if (lvMethodItem.SubItems.Count > 3)
                {
                    oDialog.SetIPFilters(lvMethodItem.SubItems[3].Text);
                }
                if (oDialog.ShowDialog() == DialogResult.OK)
                {
                    // Missing subitems are appended rather than indexed, so a short row ends up
                    // with all four columns in their fixed positions.
                    if (lvMethodItem.SubItems.Count > 1)
                    {
                        lvMethodItem.SubItems[1].Text = oDialog.Local;
                    }
                    else
                    {
                        lvMethodItem.SubItems.Add(oDialog.Local);
                    }
                    if (lvMethodItem.SubItems.Count > 2)
                    {
                        lvMethodItem.SubItems[2].Text = oDialog.LAN;
                    }
                    else
                    {
                        lvMethodItem.SubItems.Add(oDialog.LAN);
                    }
                    if (lvMethodItem.SubItems.Count > 3)
                    {
                        lvMethodItem.SubItems[3].Text = oDialog.IPFilters;
                    }
                    else
                    {
                        lvMethodItem.SubItems.Add(oDialog.IPFilters);
                    }
                }
            }
        }

        private void lbCfgFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        /// <summary>
        /// Loads the selected configuration, encrypts its root element with the SOAP token (dashes
        /// removed) as key, and passes it to DoCheckConfiguration. A blank token sends an empty
        /// encrypted string with the blank token. The final message and list reload sit outside the
        /// try, so they also follow a caught error.
        /// </summary>
        private void btnCheckSOAP_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_K2Config != null && this.lbCfgFiles.SelectedItem != null  && !string.IsNullOrWhiteSpace(this.lbCfgFiles.SelectedItem.ToString()))
                {
                    XmlDocument oConfigurationXml = m_K2Config.GetConfigurationToBeChecked(this.lbCfgFiles.SelectedItem.ToString());
                    if (oConfigurationXml != null)
                    {
                        string sToken = m_K2Config.SOAP_GetToken("");
                        string sEncryptedConfig = string.Empty;
                        if (!string.IsNullOrWhiteSpace(sToken))
                        {
                            sEncryptedConfig = K2Service.Crypt.EncryptString(oConfigurationXml.DocumentElement.OuterXml, sToken.Replace("-", ""));
                        }
                        m_K2Config.DoCheckConfiguration(sEncryptedConfig, sToken, this.lbCfgFiles.SelectedItem.ToString(), false, true);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
            MessageBox.Show(Properties.Resources.ResourceManager.GetString("configurationChecked"), Properties.Resources.ResourceManager.GetString("configurationChecked_title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.ShowConfig();
        }

        /// <summary>
        /// Same flow as the SOAP check, but the token comes from API_GetToken and the last argument
        /// of DoCheckConfiguration is false.
        /// </summary>
        private void btnCheckAPI_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_K2Config != null && this.lbCfgFiles.SelectedItem != null && !string.IsNullOrWhiteSpace(this.lbCfgFiles.SelectedItem.ToString()))
                {
                    XmlDocument oConfigurationXml = m_K2Config.GetConfigurationToBeChecked(this.lbCfgFiles.SelectedItem.ToString());
                    if (oConfigurationXml != null)
                    {
                        Task<string> task = m_K2Config.API_GetToken(false);
                        task.ConfigureAwait(false);
                        // Blocks the UI thread until the token task ends. A fault surfaces from
                        // Wait as an AggregateException and is shown by the catch below.
                        task.Wait();
                        string sToken = task.Result;
                        string sEncryptedConfig = string.Empty;
                        if (!string.IsNullOrWhiteSpace(sToken))
                        {
                            sEncryptedConfig = K2Service.Crypt.EncryptString(oConfigurationXml.DocumentElement.OuterXml, sToken.Replace("-", ""));
                        }
                        m_K2Config.DoCheckConfiguration(sEncryptedConfig, sToken, this.lbCfgFiles.SelectedItem.ToString(), false, false);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
            MessageBox.Show(Properties.Resources.ResourceManager.GetString("configurationChecked"), Properties.Resources.ResourceManager.GetString("configurationChecked_title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.ShowConfig();
        }

        /// <summary>
        /// Standard designer disposal: components created through the container are released with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs and their controls, takes text and layout from the form's resources
        /// for the current UI culture via ComponentResourceManager, and connects each button, list
        /// and box event to its handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K2SvcConfig));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabConfigTest = new System.Windows.Forms.TabControl();
            this.tabConfiguration = new System.Windows.Forms.TabPage();
            this.btnSMTPParameters = new System.Windows.Forms.Button();
            this.btnM4GOcompDB = new System.Windows.Forms.Button();
            this.lbRemoteConfig = new System.Windows.Forms.Label();
            this.btnRemoteConfigSettings = new System.Windows.Forms.Button();
            this.lbLocalConfig = new System.Windows.Forms.Label();
            this.cbServices = new System.Windows.Forms.ComboBox();
            this.btnLocalConfigSettings = new System.Windows.Forms.Button();
            this.lblConfigurationFile = new System.Windows.Forms.Label();
            this.txtConfigurationFile = new System.Windows.Forms.TextBox();
            this.btnSvcContinue = new System.Windows.Forms.Button();
            this.btnSvcPause = new System.Windows.Forms.Button();
            this.btnSvcStop = new System.Windows.Forms.Button();
            this.btnSvcStart = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblService = new System.Windows.Forms.Label();
            this.lblMachine = new System.Windows.Forms.Label();
            this.txtMachine = new System.Windows.Forms.TextBox();
            this.tabWorking = new System.Windows.Forms.TabPage();
            this.gbServicesMail = new System.Windows.Forms.GroupBox();
            this.txtServicesBCC = new System.Windows.Forms.TextBox();
            this.lblServicesBCC = new System.Windows.Forms.Label();
            this.txtServicesCC = new System.Windows.Forms.TextBox();
            this.lblServicesCC = new System.Windows.Forms.Label();
            this.txtServicesTo = new System.Windows.Forms.TextBox();
            this.lblServicesTo = new System.Windows.Forms.Label();
            this.btnCheckSave = new System.Windows.Forms.Button();
            this.btnCheckRemove = new System.Windows.Forms.Button();
            this.btnCheckAdd = new System.Windows.Forms.Button();
            this.lvServices = new System.Windows.Forms.ListView();
            this.colService = new System.Windows.Forms.ColumnHeader();
            this.colMachine = new System.Windows.Forms.ColumnHeader();
            this.colDay = new System.Windows.Forms.ColumnHeader();
            this.colFrom = new System.Windows.Forms.ColumnHeader();
            this.colTo = new System.Windows.Forms.ColumnHeader();
            this.btnCheckWorking = new System.Windows.Forms.Button();
            this.tabWebMethods = new System.Windows.Forms.TabPage();
            this.btnMethodSave = new System.Windows.Forms.Button();
            this.btnMethodEdit = new System.Windows.Forms.Button();
            this.lvMethods = new System.Windows.Forms.ListView();
            this.colMethod = new System.Windows.Forms.ColumnHeader();
            this.colLocal = new System.Windows.Forms.ColumnHeader();
            this.colLAN = new System.Windows.Forms.ColumnHeader();
            this.colIPFilters = new System.Windows.Forms.ColumnHeader();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.lbCfgFiles = new System.Windows.Forms.ListBox();
            this.btnCheckSOAP = new System.Windows.Forms.Button();
            this.btnCheckAPI = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tabConfigTest.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.tabWorking.SuspendLayout();
            this.gbServicesMail.SuspendLayout();
            this.tabWebMethods.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConfigTest
            // 
            this.tabConfigTest.Controls.Add(this.tabConfiguration);
            this.tabConfigTest.Controls.Add(this.tabWorking);
            this.tabConfigTest.Controls.Add(this.tabWebMethods);
            this.tabConfigTest.Controls.Add(this.tabConfig);
            resources.ApplyResources(this.tabConfigTest, "tabConfigTest");
            this.tabConfigTest.Name = "tabConfigTest";
            this.tabConfigTest.SelectedIndex = 0;
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.btnSMTPParameters);
            this.tabConfiguration.Controls.Add(this.btnM4GOcompDB);
            this.tabConfiguration.Controls.Add(this.lbRemoteConfig);
            this.tabConfiguration.Controls.Add(this.btnRemoteConfigSettings);
            this.tabConfiguration.Controls.Add(this.lbLocalConfig);
            this.tabConfiguration.Controls.Add(this.cbServices);
            this.tabConfiguration.Controls.Add(this.btnLocalConfigSettings);
            this.tabConfiguration.Controls.Add(this.lblConfigurationFile);
            this.tabConfiguration.Controls.Add(this.txtConfigurationFile);
            this.tabConfiguration.Controls.Add(this.btnSvcContinue);
            this.tabConfiguration.Controls.Add(this.btnSvcPause);
            this.tabConfiguration.Controls.Add(this.btnSvcStop);
            this.tabConfiguration.Controls.Add(this.btnSvcStart);
            this.tabConfiguration.Controls.Add(this.txtStatus);
            this.tabConfiguration.Controls.Add(this.lblService);
            this.tabConfiguration.Controls.Add(this.lblMachine);
            this.tabConfiguration.Controls.Add(this.txtMachine);
            resources.ApplyResources(this.tabConfiguration, "tabConfiguration");
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.UseVisualStyleBackColor = true;
            // 
            // btnSMTPParameters
            // 
            resources.ApplyResources(this.btnSMTPParameters, "btnSMTPParameters");
            this.btnSMTPParameters.Name = "btnSMTPParameters";
            this.btnSMTPParameters.UseVisualStyleBackColor = true;
            this.btnSMTPParameters.Click += new System.EventHandler(this.btnSMTPParameters_Click);
            // 
            // btnM4GOcompDB
            // 
            resources.ApplyResources(this.btnM4GOcompDB, "btnM4GOcompDB");
            this.btnM4GOcompDB.Name = "btnM4GOcompDB";
            this.btnM4GOcompDB.UseVisualStyleBackColor = true;
            this.btnM4GOcompDB.Click += new System.EventHandler(this.btnM4GOcompDB_Click);
            // 
            // lbRemoteConfig
            // 
            resources.ApplyResources(this.lbRemoteConfig, "lbRemoteConfig");
            this.lbRemoteConfig.Name = "lbRemoteConfig";
            // 
            // btnRemoteConfigSettings
            // 
            resources.ApplyResources(this.btnRemoteConfigSettings, "btnRemoteConfigSettings");
            this.btnRemoteConfigSettings.Name = "btnRemoteConfigSettings";
            this.btnRemoteConfigSettings.UseVisualStyleBackColor = true;
            this.btnRemoteConfigSettings.Click += new System.EventHandler(this.btnRemoteConfigSettings_Click);
            // 
            // lbLocalConfig
            // 
            resources.ApplyResources(this.lbLocalConfig, "lbLocalConfig");
            this.lbLocalConfig.Name = "lbLocalConfig";
            // 
            // cbServices
            // 
            this.cbServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServices.FormattingEnabled = true;
            resources.ApplyResources(this.cbServices, "cbServices");
            this.cbServices.Name = "cbServices";
            this.cbServices.SelectedIndexChanged += new System.EventHandler(this.cbServices_SelectedIndexChanged);
            // 
            // btnLocalConfigSettings
            // 
            resources.ApplyResources(this.btnLocalConfigSettings, "btnLocalConfigSettings");
            this.btnLocalConfigSettings.Name = "btnLocalConfigSettings";
            this.btnLocalConfigSettings.UseVisualStyleBackColor = true;
            this.btnLocalConfigSettings.Click += new System.EventHandler(this.btnLocalConfigSettings_Click);
            // 
            // lblConfigurationFile
            // 
            resources.ApplyResources(this.lblConfigurationFile, "lblConfigurationFile");
            this.lblConfigurationFile.Name = "lblConfigurationFile";
            // 
            // txtConfigurationFile
            // 
            resources.ApplyResources(this.txtConfigurationFile, "txtConfigurationFile");
            this.txtConfigurationFile.Name = "txtConfigurationFile";
            this.txtConfigurationFile.ReadOnly = true;
            this.txtConfigurationFile.TabStop = false;
            // 
            // btnSvcContinue
            // 
            resources.ApplyResources(this.btnSvcContinue, "btnSvcContinue");
            this.btnSvcContinue.Name = "btnSvcContinue";
            this.btnSvcContinue.UseVisualStyleBackColor = true;
            this.btnSvcContinue.Click += new System.EventHandler(this.btnSvcContinue_Click);
            // 
            // btnSvcPause
            // 
            resources.ApplyResources(this.btnSvcPause, "btnSvcPause");
            this.btnSvcPause.Name = "btnSvcPause";
            this.btnSvcPause.UseVisualStyleBackColor = true;
            this.btnSvcPause.Click += new System.EventHandler(this.btnSvcPause_Click);
            // 
            // btnSvcStop
            // 
            resources.ApplyResources(this.btnSvcStop, "btnSvcStop");
            this.btnSvcStop.Name = "btnSvcStop";
            this.btnSvcStop.UseVisualStyleBackColor = true;
            this.btnSvcStop.Click += new System.EventHandler(this.btnSvcStop_Click);
            // 
            // btnSvcStart
            // 
            resources.ApplyResources(this.btnSvcStart, "btnSvcStart");
            this.btnSvcStart.Name = "btnSvcStart";
            this.btnSvcStart.UseVisualStyleBackColor = true;
            this.btnSvcStart.Click += new System.EventHandler(this.btnSvcStart_Click);
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.TabStop = false;
            // 
            // lblService
            // 
            resources.ApplyResources(this.lblService, "lblService");
            this.lblService.Name = "lblService";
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
            this.txtMachine.TabStop = false;
            this.txtMachine.Leave += new System.EventHandler(this.txtMachine_Leave);
            // 
            // tabWorking
            // 
            this.tabWorking.Controls.Add(this.gbServicesMail);
            this.tabWorking.Controls.Add(this.btnCheckSave);
            this.tabWorking.Controls.Add(this.btnCheckRemove);
            this.tabWorking.Controls.Add(this.btnCheckAdd);
            this.tabWorking.Controls.Add(this.lvServices);
            this.tabWorking.Controls.Add(this.btnCheckWorking);
            resources.ApplyResources(this.tabWorking, "tabWorking");
            this.tabWorking.Name = "tabWorking";
            this.tabWorking.UseVisualStyleBackColor = true;
            // 
            // gbServicesMail
            // 
            this.gbServicesMail.Controls.Add(this.txtServicesBCC);
            this.gbServicesMail.Controls.Add(this.lblServicesBCC);
            this.gbServicesMail.Controls.Add(this.txtServicesCC);
            this.gbServicesMail.Controls.Add(this.lblServicesCC);
            this.gbServicesMail.Controls.Add(this.txtServicesTo);
            this.gbServicesMail.Controls.Add(this.lblServicesTo);
            resources.ApplyResources(this.gbServicesMail, "gbServicesMail");
            this.gbServicesMail.Name = "gbServicesMail";
            this.gbServicesMail.TabStop = false;
            // 
            // txtServicesBCC
            // 
            resources.ApplyResources(this.txtServicesBCC, "txtServicesBCC");
            this.txtServicesBCC.Name = "txtServicesBCC";
            // 
            // lblServicesBCC
            // 
            resources.ApplyResources(this.lblServicesBCC, "lblServicesBCC");
            this.lblServicesBCC.Name = "lblServicesBCC";
            // 
            // txtServicesCC
            // 
            resources.ApplyResources(this.txtServicesCC, "txtServicesCC");
            this.txtServicesCC.Name = "txtServicesCC";
            // 
            // lblServicesCC
            // 
            resources.ApplyResources(this.lblServicesCC, "lblServicesCC");
            this.lblServicesCC.Name = "lblServicesCC";
            // 
            // txtServicesTo
            // 
            resources.ApplyResources(this.txtServicesTo, "txtServicesTo");
            this.txtServicesTo.Name = "txtServicesTo";
            // 
            // lblServicesTo
            // 
            resources.ApplyResources(this.lblServicesTo, "lblServicesTo");
            this.lblServicesTo.Name = "lblServicesTo";
            // 
            // btnCheckSave
            // 
            resources.ApplyResources(this.btnCheckSave, "btnCheckSave");
            this.btnCheckSave.Name = "btnCheckSave";
            this.btnCheckSave.UseVisualStyleBackColor = true;
            this.btnCheckSave.Click += new System.EventHandler(this.btnCheckSave_Click);
            // 
            // btnCheckRemove
            // 
            resources.ApplyResources(this.btnCheckRemove, "btnCheckRemove");
            this.btnCheckRemove.Name = "btnCheckRemove";
            this.btnCheckRemove.UseVisualStyleBackColor = true;
            this.btnCheckRemove.Click += new System.EventHandler(this.btnCheckRemove_Click);
            // 
            // btnCheckAdd
            // 
            resources.ApplyResources(this.btnCheckAdd, "btnCheckAdd");
            this.btnCheckAdd.Name = "btnCheckAdd";
            this.btnCheckAdd.UseVisualStyleBackColor = true;
            this.btnCheckAdd.Click += new System.EventHandler(this.btnCheckAdd_Click);
            // 
            // lvServices
            // 
            this.lvServices.AutoArrange = false;
            this.lvServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colService,
            this.colMachine,
            this.colDay,
            this.colFrom,
            this.colTo});
            this.lvServices.FullRowSelect = true;
            this.lvServices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvServices.HideSelection = false;
            resources.ApplyResources(this.lvServices, "lvServices");
            this.lvServices.MultiSelect = false;
            this.lvServices.Name = "lvServices";
            this.lvServices.UseCompatibleStateImageBehavior = false;
            this.lvServices.View = System.Windows.Forms.View.Details;
            // 
            // colService
            // 
            resources.ApplyResources(this.colService, "colService");
            // 
            // colMachine
            // 
            resources.ApplyResources(this.colMachine, "colMachine");
            // 
            // colDay
            // 
            resources.ApplyResources(this.colDay, "colDay");
            // 
            // colFrom
            // 
            resources.ApplyResources(this.colFrom, "colFrom");
            // 
            // colTo
            // 
            resources.ApplyResources(this.colTo, "colTo");
            // 
            // btnCheckWorking
            // 
            resources.ApplyResources(this.btnCheckWorking, "btnCheckWorking");
            this.btnCheckWorking.Name = "btnCheckWorking";
            this.btnCheckWorking.UseVisualStyleBackColor = true;
            this.btnCheckWorking.Click += new System.EventHandler(this.btnCheckWorking_Click);
            // 
            // tabWebMethods
            // 
            this.tabWebMethods.Controls.Add(this.btnMethodSave);
            this.tabWebMethods.Controls.Add(this.btnMethodEdit);
            this.tabWebMethods.Controls.Add(this.lvMethods);
            resources.ApplyResources(this.tabWebMethods, "tabWebMethods");
            this.tabWebMethods.Name = "tabWebMethods";
            this.tabWebMethods.UseVisualStyleBackColor = true;
            // 
            // btnMethodSave
            // 
            resources.ApplyResources(this.btnMethodSave, "btnMethodSave");
            this.btnMethodSave.Name = "btnMethodSave";
            this.btnMethodSave.UseVisualStyleBackColor = true;
            this.btnMethodSave.Click += new System.EventHandler(this.btnMethodSave_Click);
            // 
            // btnMethodEdit
            // 
            resources.ApplyResources(this.btnMethodEdit, "btnMethodEdit");
            this.btnMethodEdit.Name = "btnMethodEdit";
            this.btnMethodEdit.UseVisualStyleBackColor = true;
            this.btnMethodEdit.Click += new System.EventHandler(this.btnMethodEdit_Click);
            // 
            // lvMethods
            // 
            this.lvMethods.AutoArrange = false;
            this.lvMethods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMethod,
            this.colLocal,
            this.colLAN,
            this.colIPFilters});
            this.lvMethods.FullRowSelect = true;
            this.lvMethods.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvMethods.HideSelection = false;
            resources.ApplyResources(this.lvMethods, "lvMethods");
            this.lvMethods.MultiSelect = false;
            this.lvMethods.Name = "lvMethods";
            this.lvMethods.UseCompatibleStateImageBehavior = false;
            this.lvMethods.View = System.Windows.Forms.View.Details;
            // 
            // colMethod
            // 
            resources.ApplyResources(this.colMethod, "colMethod");
            // 
            // colLocal
            // 
            resources.ApplyResources(this.colLocal, "colLocal");
            // 
            // colLAN
            // 
            resources.ApplyResources(this.colLAN, "colLAN");
            // 
            // colIPFilters
            // 
            resources.ApplyResources(this.colIPFilters, "colIPFilters");
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.btnCheckAPI);
            this.tabConfig.Controls.Add(this.btnCheckSOAP);
            this.tabConfig.Controls.Add(this.lbCfgFiles);
            resources.ApplyResources(this.tabConfig, "tabConfig");
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // lbCfgFiles
            // 
            this.lbCfgFiles.FormattingEnabled = true;
            resources.ApplyResources(this.lbCfgFiles, "lbCfgFiles");
            this.lbCfgFiles.Name = "lbCfgFiles";
            this.lbCfgFiles.SelectedIndexChanged += new System.EventHandler(this.lbCfgFiles_SelectedIndexChanged);
            // 
            // btnCheckSOAP
            // 
            resources.ApplyResources(this.btnCheckSOAP, "btnCheckSOAP");
            this.btnCheckSOAP.Name = "btnCheckSOAP";
            this.btnCheckSOAP.UseVisualStyleBackColor = true;
            this.btnCheckSOAP.Click += new System.EventHandler(this.btnCheckSOAP_Click);
            // 
            // btnCheckAPI
            // 
            resources.ApplyResources(this.btnCheckAPI, "btnCheckAPI");
            this.btnCheckAPI.Name = "btnCheckAPI";
            this.btnCheckAPI.UseVisualStyleBackColor = true;
            this.btnCheckAPI.Click += new System.EventHandler(this.btnCheckAPI_Click);
            // 
            // K2SvcConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabConfigTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "K2SvcConfig";
            this.Load += new System.EventHandler(this.K2SvcConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.tabConfigTest.ResumeLayout(false);
            this.tabConfiguration.ResumeLayout(false);
            this.tabConfiguration.PerformLayout();
            this.tabWorking.ResumeLayout(false);
            this.gbServicesMail.ResumeLayout(false);
            this.gbServicesMail.PerformLayout();
            this.tabWebMethods.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
