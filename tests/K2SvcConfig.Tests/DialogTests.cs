/*
 * Drives the Configuration tab's settings dialogs through the window, then checks what was kept in
 * two ways: through the manager's getters and by reopening the dialog with ReadBack. The tests
 * cover the local, remote, database and SMTP settings. They also cover two inputs that fail
 * validation, a non-numeric timeout and a password confirmation that differs; in both the dialog
 * stays open and nothing is stored.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace K2SvcConfig.Tests
{
    /// <summary>The settings dialogs of the Configuration tab.</summary>
    public class DialogTests : WindowTest
    {
        /// <summary>Opens the dialog again and reads the named boxes, then cancels.</summary>
        Dictionary<string, string> ReadBack(string sButton, params string[] names)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Values are gathered by the handler that answers the reopened dialog. A check box
            // gives its Checked state as "True" or "False" and any other control gives its Text.
            // The dialog is then cancelled, so reading back stores nothing.
            Click(m_Window, sButton, form =>
            {
                foreach (string sName in names)
                {
                    Control control = Find<Control>(form, sName);
                    values[sName] = control is CheckBox ? ((CheckBox)control).Checked.ToString() : control.Text;
                }
                Cancel(form);
            });
            return values;
        }

        [Fact]
        public void LocalSettingsAreStoredAndShownAgain()
        {
            Open();
            Click(m_Window, "btnLocalConfigSettings", Fill("txtM4GOHost", "m4go01", "txtM4GOInstance", "PROD", "txtK2ServerLocalConfigTimeoutMinutes", "15", "chkK2ServerLocalConfigAsync", true, "txtCheckOtherServicesTimerMinutes", "5"));
            string sHost, sInstance;
            int iTimeout, iTimer;
            bool bAsync;
            Manager().GetLocalSettings(out sHost, out sInstance, out iTimeout, out bAsync, out iTimer, null);
            Assert.Equal(new object[] { "m4go01", "PROD", 15, true, 5 }, new object[] { sHost, sInstance, iTimeout, bAsync, iTimer });
            Dictionary<string, string> values = ReadBack("btnLocalConfigSettings", "txtM4GOHost", "txtK2ServerLocalConfigTimeoutMinutes", "chkK2ServerLocalConfigAsync");
            // Read back as text, the timeout shows as "15" and the async box as "True".
            Assert.Equal(new[] { "m4go01", "15", "True" }, values.Values);
        }

        [Fact]
        public void RemoteSettingsAreStored()
        {
            Open();
            Click(m_Window, "btnRemoteConfigSettings", Fill("txtK2ServerRemoteConfigTimeoutMinutes", "30", "chkK2ServerRemoteConfigAsync", true));
            int iTimeout;
            bool bAsync;
            Manager().GetRemoteSettings(out iTimeout, out bAsync, null);
            Assert.Equal(30, iTimeout);
            Assert.True(bAsync);
        }

        [Fact]
        public void DatabaseConnectionIsStoredAndItsPasswordNotShownAgain()
        {
            Open();
            // After the dialog is filled, the next form that comes up is closed.
            Click(m_Window, "btnM4GOcompDB", Fill("txtDBServer", "sql01", "txtDBName", "M4GO", "txtDBLogin", "sa", "txtDBPassword", "secret", "txtDBTimeout", "60"), Close);
            string sServer, sName, sLogin;
            int iTimeout;
            Manager().GetSQLConnection(out sServer, out sName, out sLogin, out iTimeout, false, null);
            Assert.Equal(new object[] { "sql01", "M4GO", "sa", 60 }, new object[] { sServer, sName, sLogin, iTimeout });
            // The server is shown again, but the password box comes back empty even though a
            // password was stored.
            Assert.Equal(new[] { "sql01", "" }, ReadBack("btnM4GOcompDB", "txtDBServer", "txtDBPassword").Values);
        }

        [Fact]
        public void BadTimeoutKeepsLocalSettingsOpenWithNothingStored()
        {
            Open();
            // The handlers answer, in turn, the filled dialog, the form raised for the timeout
            // "ten" and the dialog once more, which is cancelled. Because the first and third
            // answered forms are the same, the dialog was shown again rather than closed.
            List<Form> answered = Click(m_Window, "btnLocalConfigSettings", Fill("txtM4GOHost", "host1", "txtK2ServerLocalConfigTimeoutMinutes", "ten"), Close, Cancel);
            Assert.Same(answered[0], answered[2]);
            // The host typed along with the bad timeout was not stored: reopening the dialog shows
            // an empty box.
            Assert.Equal("", ReadBack("btnLocalConfigSettings", "txtM4GOHost")["txtM4GOHost"]);
        }

        [Fact]
        public void SMTPSettingsAreStoredAndKeptOnOKWithoutRetypingThePassword()
        {
            Open();
            Click(m_Window, "btnSMTPParameters", Fill("chkUseAIM", true, "txtHost", "smtp.example.com", "txtPort", "465", "txtUser", "mailer", "txtPassword", "pw", "txtConfirmPassword", "pw", "txtTimeout", "20", "cbSSLMode", "Tls", "txtSender", "k2@example.com", "txtSenderDescription", "K2 alerts"));
            bool bUseAIM, bSSL;
            string sHost, sUser, sPassword, sSender, sDescription;
            int iPort, iTimeout;
            AegisImplicitMail.SslMode eMode;
            Manager().GetSMTPSettings(out bUseAIM, out sHost, out iPort, out sUser, out sPassword, out iTimeout, out bSSL, out eMode, out sSender, out sDescription, null);
            // The SSL flag is expected false because no box sets it, while the mode comes from the
            // "Tls" picked in cbSSLMode.
            Assert.Equal(new object[] { true, "smtp.example.com", 465, "mailer", "pw", 20, false, AegisImplicitMail.SslMode.Tls, "k2@example.com", "K2 alerts" },
                new object[] { bUseAIM, sHost, iPort, sUser, sPassword, iTimeout, bSSL, eMode, sSender, sDescription });
            // Pressing OK on the untouched dialog must keep the stored password "pw" rather than
            // replace it with the empty password box.
            Click(m_Window, "btnSMTPParameters", OK);
            Manager().GetSMTPSettings(out bUseAIM, out sHost, out iPort, out sUser, out sPassword, out iTimeout, out bSSL, out eMode, out sSender, out sDescription, null);
            Assert.Equal("pw", sPassword);
        }

        [Fact]
        public void DifferentPasswordConfirmationKeepsSMTPOpenWithNothingStored()
        {
            Open();
            // The confirmation "b" differs from "a". The same three-handler sequence as the
            // bad-timeout test shows that the dialog stayed open and the host was not stored.
            List<Form> answered = Click(m_Window, "btnSMTPParameters", Fill("txtHost", "smtp.example.com", "txtPassword", "a", "txtConfirmPassword", "b", "txtSender", "k2@example.com"), Close, Cancel);
            Assert.Same(answered[0], answered[2]);
            Assert.Equal("", ReadBack("btnSMTPParameters", "txtHost")["txtHost"]);
        }
    }
}
