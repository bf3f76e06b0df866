// Stand-in for K2Config.K2ConfigManager, the manager of the library that the K2ConfigHandler
// service shares with this tool, which can't be had here. It keeps every setting in one XML file of
// its own plain format, and plays the service's two web methods (GetToken, CheckConfiguration) in
// process, since the Windows service is not here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Xml;
using K2Service;

namespace K2Config
{
    public class K2ConfigManager
    {
        static readonly string[] s_WebMethods = { "GetToken", "CheckConfiguration" };
        readonly bool m_LogVerbose;
        readonly HashSet<string> m_Tokens = new HashSet<string>();

        /// <summary>A null path means K2ConfigHandler.config in the program's folder.</summary>
        public K2ConfigManager(string sPathConfig, bool bLogVerbose)
        {
            PathConfig = sPathConfig ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "K2ConfigHandler.config");
            m_LogVerbose = bLogVerbose;
        }

        public string PathConfig { get; private set; }

        string ConfigurationsFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(PathConfig)), "Configurations"); }
        }

        void Log(string sText)
        {
            if (m_LogVerbose)
            {
                Console.Error.WriteLine("K2ConfigManager: " + sText);
            }
        }

        XmlDocument Load()
        {
            XmlDocument oDoc = new XmlDocument();
            if (File.Exists(PathConfig))
            {
                oDoc.Load(PathConfig);
            }
            else
            {
                oDoc.AppendChild(oDoc.CreateElement("K2ConfigHandler"));
            }
            return oDoc;
        }

        void Save(XmlDocument oDoc, string sWhat)
        {
            oDoc.Save(PathConfig);
            Log(sWhat + " stored in " + PathConfig);
        }

        static string Get(XmlElement oRoot, string sName)
        {
            XmlElement oElement = oRoot[sName];
            return oElement == null ? string.Empty : oElement.InnerText;
        }

        static int GetInt(XmlElement oRoot, string sName)
        {
            int iValue;
            int.TryParse(Get(oRoot, sName), out iValue);
            return iValue;
        }

        static bool GetBool(XmlElement oRoot, string sName)
        {
            bool bValue;
            bool.TryParse(Get(oRoot, sName), out bValue);
            return bValue;
        }

        void Set(string sWhat, params object[] arrNamesValues)
        {
            XmlDocument oDoc = Load();
            for (int i = 0; i < arrNamesValues.Length; i += 2)
            {
                SetElement(oDoc, (string)arrNamesValues[i]).InnerText = Convert.ToString(arrNamesValues[i + 1]);
            }
            Save(oDoc, sWhat);
        }

        /// <summary>The root's child of that name, emptied, or a new one.</summary>
        static XmlElement SetElement(XmlDocument oDoc, string sName)
        {
            XmlElement oElement = oDoc.DocumentElement[sName];
            if (oElement == null)
            {
                oElement = (XmlElement)oDoc.DocumentElement.AppendChild(oDoc.CreateElement(sName));
            }
            oElement.RemoveAll();
            return oElement;
        }

        static XmlElement Add(XmlElement oParent, string sName, params object[] arrNamesValues)
        {
            XmlElement oElement = (XmlElement)oParent.AppendChild(oParent.OwnerDocument.CreateElement(sName));
            for (int i = 0; i < arrNamesValues.Length; i += 2)
            {
                oElement.SetAttribute((string)arrNamesValues[i], Convert.ToString(arrNamesValues[i + 1]));
            }
            return oElement;
        }

        IEnumerable<XmlElement> Elements(string sList, string sName)
        {
            XmlElement oList = Load().DocumentElement[sList];
            return oList == null ? Enumerable.Empty<XmlElement>() : oList.GetElementsByTagName(sName).Cast<XmlElement>();
        }

        public void GetLocalSettings(out string sM4GOHost, out string sM4GOInstance, out int iK2ServerLocalConfigTimeoutMinutes, out bool bK2ServerLocalConfigAsync, out int iCheckOtherServicesTimerMinutes, object oUnused)
        {
            XmlElement oRoot = Load().DocumentElement;
            sM4GOHost = Get(oRoot, "M4GOHost");
            sM4GOInstance = Get(oRoot, "M4GOInstance");
            iK2ServerLocalConfigTimeoutMinutes = GetInt(oRoot, "K2ServerLocalConfigTimeoutMinutes");
            bK2ServerLocalConfigAsync = GetBool(oRoot, "K2ServerLocalConfigAsync");
            iCheckOtherServicesTimerMinutes = GetInt(oRoot, "CheckOtherServicesTimerMinutes");
        }

        public void SetLocalSettings(string sM4GOHost, string sM4GOInstance, int iK2ServerLocalConfigTimeoutMinutes, bool bK2ServerLocalConfigAsync, int iCheckOtherServicesTimerMinutes, object oUnused)
        {
            Set("local settings", "M4GOHost", sM4GOHost, "M4GOInstance", sM4GOInstance, "K2ServerLocalConfigTimeoutMinutes", iK2ServerLocalConfigTimeoutMinutes, "K2ServerLocalConfigAsync", bK2ServerLocalConfigAsync, "CheckOtherServicesTimerMinutes", iCheckOtherServicesTimerMinutes);
        }

        public void GetRemoteSettings(out int iK2ServerRemoteConfigTimeoutMinutes, out bool bK2ServerRemoteConfigAsync, object oUnused)
        {
            XmlElement oRoot = Load().DocumentElement;
            iK2ServerRemoteConfigTimeoutMinutes = GetInt(oRoot, "K2ServerRemoteConfigTimeoutMinutes");
            bK2ServerRemoteConfigAsync = GetBool(oRoot, "K2ServerRemoteConfigAsync");
        }

        public void SetRemoteSettings(int iK2ServerRemoteConfigTimeoutMinutes, bool bK2ServerRemoteConfigAsync, object oUnused)
        {
            Set("remote settings", "K2ServerRemoteConfigTimeoutMinutes", iK2ServerRemoteConfigTimeoutMinutes, "K2ServerRemoteConfigAsync", bK2ServerRemoteConfigAsync);
        }

        /// <summary>The stored password is never given back.</summary>
        public void GetSQLConnection(out string sDBServer, out string sDBName, out string sDBLogin, out int iDBTimeout, bool bUnused, object oUnused)
        {
            XmlElement oRoot = Load().DocumentElement;
            sDBServer = Get(oRoot, "DBServer");
            sDBName = Get(oRoot, "DBName");
            sDBLogin = Get(oRoot, "DBLogin");
            iDBTimeout = GetInt(oRoot, "DBTimeout");
        }

        public void SetSQLConnection(string sDBServer, string sDBName, string sDBLogin, string sDBPassword, int iDBTimeout, bool bUnused, object oUnused)
        {
            Set("SQL connection", "DBServer", sDBServer, "DBName", sDBName, "DBLogin", sDBLogin, "DBPassword", sDBPassword, "DBTimeout", iDBTimeout);
        }

        public void GetSMTPSettings(out bool bUseAIM, out string sHost, out int iPort, out string sUser, out string sPassword, out int iTimeout, out bool bSSL, out AegisImplicitMail.SslMode eSSLMode, out string sSender, out string sSenderDescription, object oUnused)
        {
            XmlElement oRoot = Load().DocumentElement;
            bUseAIM = GetBool(oRoot, "SMTPUseAIM");
            sHost = Get(oRoot, "SMTPHost");
            iPort = GetInt(oRoot, "SMTPPort");
            sUser = Get(oRoot, "SMTPUser");
            sPassword = Get(oRoot, "SMTPPassword");
            iTimeout = GetInt(oRoot, "SMTPTimeout");
            bSSL = GetBool(oRoot, "SMTPSSL");
            Enum.TryParse(Get(oRoot, "SMTPSSLMode"), out eSSLMode);
            sSender = Get(oRoot, "SMTPSender");
            sSenderDescription = Get(oRoot, "SMTPSenderDescription");
        }

        public void SetSMTPSettings(bool bUseAIM, string sHost, int iPort, string sUser, string sPassword, int iTimeout, bool bSSL, AegisImplicitMail.SslMode eSSLMode, string sSender, string sSenderDescription, object oUnused)
        {
            Set("SMTP settings", "SMTPUseAIM", bUseAIM, "SMTPHost", sHost, "SMTPPort", iPort, "SMTPUser", sUser, "SMTPPassword", sPassword, "SMTPTimeout", iTimeout, "SMTPSSL", bSSL, "SMTPSSLMode", eSSLMode, "SMTPSender", sSender, "SMTPSenderDescription", sSenderDescription);
        }

        public void GetCheckServicesMailAddresses(out string sTo, out string sCC, out string sBCC, object oUnused)
        {
            XmlElement oRoot = Load().DocumentElement;
            sTo = Get(oRoot, "ServicesTo");
            sCC = Get(oRoot, "ServicesCC");
            sBCC = Get(oRoot, "ServicesBCC");
        }

        public void SetCheckServicesMailAddresses(string sTo, string sCC, string sBCC, object oUnused)
        {
            Set("check services mail addresses", "ServicesTo", sTo, "ServicesCC", sCC, "ServicesBCC", sBCC);
        }

        /// <summary>Each day element is named All or after its DayOfWeek.</summary>
        public K2CheckService[] GetCheckServices(object oUnused1, object oUnused2, object oUnused3)
        {
            List<K2CheckService> lstServices = new List<K2CheckService>();
            foreach (XmlElement oService in Elements("CheckServices", "Service"))
            {
                K2CheckService oCheckService = new K2CheckService { m_Name = oService.GetAttribute("Name"), m_Machine = oService.GetAttribute("Machine") };
                foreach (XmlElement oDay in oService.GetElementsByTagName("Day"))
                {
                    K2CheckServiceDay oCheckDay = new K2CheckServiceDay();
                    oCheckDay.m_Times = oDay.GetElementsByTagName("Time").Cast<XmlElement>().Select(oTime => new K2CheckServiceTime { m_FromTime = TimeSpan.Parse(oTime.GetAttribute("From")), m_ToTime = TimeSpan.Parse(oTime.GetAttribute("To")) }).ToArray();
                    if (oDay.GetAttribute("Name") == "All")
                    {
                        oCheckService.m_AllDays = oCheckDay;
                    }
                    else
                    {
                        oCheckService.m_Days[(int)Enum.Parse(typeof(DayOfWeek), oDay.GetAttribute("Name"))] = oCheckDay;
                    }
                }
                lstServices.Add(oCheckService);
            }
            return lstServices.ToArray();
        }

        public void SetCheckServices(K2CheckService[] oCheckServices, object oUnused)
        {
            XmlDocument oDoc = Load();
            XmlElement oList = SetElement(oDoc, "CheckServices");
            foreach (K2CheckService oCheckService in oCheckServices ?? new K2CheckService[0])
            {
                XmlElement oService = Add(oList, "Service", "Name", oCheckService.m_Name, "Machine", oCheckService.m_Machine);
                for (int iDay = -1; iDay < 7; iDay++)
                {
                    K2CheckServiceDay oCheckDay = iDay < 0 ? oCheckService.m_AllDays : oCheckService.m_Days[iDay];
                    if (oCheckDay != null)
                    {
                        XmlElement oDay = Add(oService, "Day", "Name", iDay < 0 ? "All" : ((DayOfWeek)iDay).ToString());
                        foreach (K2CheckServiceTime oTime in oCheckDay.m_Times ?? new K2CheckServiceTime[0])
                        {
                            Add(oDay, "Time", "From", oTime.m_FromTime, "To", oTime.m_ToTime);
                        }
                    }
                }
            }
            Save(oDoc, "check services");
        }

        /// <summary>
        /// The stored rules, and for each web method with none, one with WebMethod's defaults
        /// (local allowed, LAN ignored).
        /// </summary>
        public K2CheckRequest[] GetCheckRequests(object oUnused1, object oUnused2)
        {
            List<K2CheckRequest> lstRequests = new List<K2CheckRequest>();
            foreach (XmlElement oRequest in Elements("CheckRequests", "Request"))
            {
                lstRequests.Add(new K2CheckRequest
                {
                    m_WebMethod = oRequest.GetAttribute("WebMethod"),
                    m_LocalAllowed = bool.Parse(oRequest.GetAttribute("LocalAllowed")),
                    m_LocalDisallowed = bool.Parse(oRequest.GetAttribute("LocalDisallowed")),
                    m_LANAllowed = bool.Parse(oRequest.GetAttribute("LANAllowed")),
                    m_LANDisallowed = bool.Parse(oRequest.GetAttribute("LANDisallowed")),
                    m_IPFilters = oRequest.GetElementsByTagName("IPFilter").Cast<XmlElement>().Select(oFilter => new K2CheckRequestIPFilter
                    {
                        m_IP = IPAddress.Parse(oFilter.GetAttribute("IP")),
                        m_Mask = IPAddress.Parse(oFilter.GetAttribute("Mask")),
                        m_Allowed = bool.Parse(oFilter.GetAttribute("Allowed")),
                        m_Disallowed = bool.Parse(oFilter.GetAttribute("Disallowed"))
                    }).ToArray()
                });
            }
            foreach (string sWebMethod in s_WebMethods)
            {
                if (!lstRequests.Any(oRequest => oRequest.m_WebMethod == sWebMethod))
                {
                    lstRequests.Add(new K2CheckRequest { m_WebMethod = sWebMethod, m_LocalAllowed = true });
                }
            }
            return lstRequests.ToArray();
        }

        public void SetCheckRequests(K2CheckRequest[] oCheckRequests, object oUnused)
        {
            XmlDocument oDoc = Load();
            XmlElement oList = SetElement(oDoc, "CheckRequests");
            foreach (K2CheckRequest oCheckRequest in oCheckRequests ?? new K2CheckRequest[0])
            {
                XmlElement oRequest = Add(oList, "Request", "WebMethod", oCheckRequest.m_WebMethod, "LocalAllowed", oCheckRequest.m_LocalAllowed, "LocalDisallowed", oCheckRequest.m_LocalDisallowed, "LANAllowed", oCheckRequest.m_LANAllowed, "LANDisallowed", oCheckRequest.m_LANDisallowed);
                foreach (K2CheckRequestIPFilter oFilter in oCheckRequest.m_IPFilters ?? new K2CheckRequestIPFilter[0])
                {
                    Add(oRequest, "IPFilter", "IP", oFilter.m_IP, "Mask", oFilter.m_Mask, "Allowed", oFilter.m_Allowed, "Disallowed", oFilter.m_Disallowed);
                }
            }
            Save(oDoc, "check requests");
        }

        /// <summary>The names of the *.xml files in the Configurations folder, sorted.</summary>
        public string[] GetConfigurations(bool bUnused)
        {
            if (!Directory.Exists(ConfigurationsFolder))
            {
                return new string[0];
            }
            return Directory.GetFiles(ConfigurationsFolder, "*.xml").Select(Path.GetFileName).OrderBy(sName => sName, StringComparer.Ordinal).ToArray();
        }

        public XmlDocument GetConfigurationToBeChecked(string sName)
        {
            string sPath = Path.Combine(ConfigurationsFolder, sName);
            if (!File.Exists(sPath))
            {
                return null;
            }
            XmlDocument oDoc = new XmlDocument();
            oDoc.Load(sPath);
            return oDoc;
        }

        string IssueToken()
        {
            string sToken = Guid.NewGuid().ToString();
            m_Tokens.Add(sToken);
            return sToken;
        }

        public string SOAP_GetToken(string sUnused)
        {
            return IssueToken();
        }

        public Task<string> API_GetToken(bool bUnused)
        {
            return Task.FromResult(IssueToken());
        }

        /// <summary>
        /// Decrypts the configuration with the token less its hyphens, checks that it is XML, then
        /// moves the file into Configurations/Checked.
        /// </summary>
        public void DoCheckConfiguration(string sEncryptedConfig, string sToken, string sName, bool bUnused, bool bSOAP)
        {
            if (sToken == null || !m_Tokens.Contains(sToken))
            {
                throw new InvalidOperationException("Token not issued: " + sToken);
            }
            new XmlDocument().LoadXml(Crypt.DecryptString(sEncryptedConfig, sToken.Replace("-", "")));
            string sChecked = Path.Combine(ConfigurationsFolder, "Checked");
            Directory.CreateDirectory(sChecked);
            string sTarget = Path.Combine(sChecked, sName);
            File.Delete(sTarget);
            File.Move(Path.Combine(ConfigurationsFolder, sName), sTarget);
            Log("configuration " + sName + " checked through " + (bSOAP ? "SOAP" : "API"));
        }

        static bool Holds(K2CheckServiceDay oDay, TimeSpan tNow)
        {
            return oDay != null && (oDay.m_Times == null || oDay.m_Times.Length == 0 || oDay.m_Times.Any(oTime => oTime.m_FromTime <= tNow && tNow <= oTime.m_ToTime));
        }

        /// <summary>
        /// Looks up each stored service whose windows hold the time now and sends one alert mail for
        /// those that are not running.
        /// </summary>
        public void CheckOtherServices()
        {
            DateTime dNow = DateTime.Now;
            List<string> lstAlerts = new List<string>();
            foreach (K2CheckService oService in GetCheckServices(null, null, null))
            {
                K2CheckServiceDay oToday = oService.m_Days[(int)dNow.DayOfWeek];
                if ((oService.m_AllDays == null && oService.m_Days.All(oDay => oDay == null)) || Holds(oService.m_AllDays, dNow.TimeOfDay) || Holds(oToday, dNow.TimeOfDay))
                {
                    string sMachine = string.IsNullOrWhiteSpace(oService.m_Machine) ? "." : oService.m_Machine;
                    string sStatus;
                    try
                    {
                        using (ServiceController oController = new ServiceController(oService.m_Name, sMachine))
                        {
                            sStatus = oController.Status.ToString();
                        }
                    }
                    catch (Exception exc)
                    {
                        sStatus = exc.Message;
                    }
                    if (sStatus != ServiceControllerStatus.Running.ToString())
                    {
                        lstAlerts.Add(oService.m_Name + " on " + sMachine + ": " + sStatus);
                    }
                }
            }
            Log("services checked, " + lstAlerts.Count + " alert(s)");
            if (lstAlerts.Count > 0)
            {
                SendAlert(lstAlerts);
            }
        }

        void SendAlert(List<string> lstAlerts)
        {
            bool bUseAIM, bSSL;
            string sHost, sUser, sPassword, sSender, sSenderDescription, sTo, sCC, sBCC;
            int iPort, iTimeout;
            AegisImplicitMail.SslMode eSSLMode;
            GetSMTPSettings(out bUseAIM, out sHost, out iPort, out sUser, out sPassword, out iTimeout, out bSSL, out eSSLMode, out sSender, out sSenderDescription, null);
            GetCheckServicesMailAddresses(out sTo, out sCC, out sBCC, null);
            using (MailMessage oMessage = new MailMessage())
            using (SmtpClient oClient = new SmtpClient(sHost, iPort))
            {
                oMessage.From = new MailAddress(sSender, sSenderDescription);
                AddAddresses(oMessage.To, sTo);
                AddAddresses(oMessage.CC, sCC);
                AddAddresses(oMessage.Bcc, sBCC);
                oMessage.Subject = "Services not running";
                oMessage.Body = string.Join(Environment.NewLine, lstAlerts);
                if (!string.IsNullOrWhiteSpace(sUser))
                {
                    oClient.Credentials = new NetworkCredential(sUser, sPassword);
                }
                oClient.EnableSsl = bUseAIM ? eSSLMode != AegisImplicitMail.SslMode.None : bSSL;
                if (iTimeout > 0)
                {
                    oClient.Timeout = iTimeout * 1000;
                }
                oClient.Send(oMessage);
            }
        }

        static void AddAddresses(MailAddressCollection oAddresses, string sAddresses)
        {
            foreach (string sAddress in sAddresses.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!string.IsNullOrWhiteSpace(sAddress))
                {
                    oAddresses.Add(sAddress.Trim());
                }
            }
        }
    }
}
