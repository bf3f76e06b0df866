/*
 * Tests the Service checks tab. Each lvServices row holds service, machine, day, from and to.
 * Saving writes the rows through the manager as K2CheckService objects, with windows on the same
 * day merged. Rows are added through the add dialog or straight into the list, stored checks are
 * reloaded, and a check mail is sent to a small SMTP listener on the loopback address.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using K2Service;
using Xunit;

namespace K2SvcConfig.Tests
{
    /// <summary>The Service checks tab.</summary>
    public class ServiceCheckTests : WindowTest
    {
        ListView Services
        {
            get { return Find<ListView>(m_Window, "lvServices"); }
        }

        /// <summary>
        /// Puts a row straight into the list, bypassing the add dialog, with cells in the order
        /// service, machine, day, from, to.
        /// </summary>
        void AddRow(params string[] cells)
        {
            Services.Items.Add(new ListViewItem(cells));
        }

        [Fact]
        public void AddedCheckIsSavedAndShownAfterReload()
        {
            Open();
            Click(m_Window, "btnCheckAdd", Fill("txtService", "Spooler", "txtMachine", "srv1", "cbDay", "Monday", "txtFrom", "8:00", "txtTo", "12:30"));
            Click(m_Window, "btnCheckSave", Close);
            // Times come back in hh:mm:ss form, so "8:00" shows as "08:00:00".
            Assert.Equal(new[] { "Spooler", "srv1", "Monday", "08:00:00", "12:30:00" }, Row(Services.Items.Cast<ListViewItem>().Single()));
            K2CheckService oService = Manager().GetCheckServices(null, null, null).Single();
            Assert.Equal(new TimeSpan(12, 30, 0), oService.m_Days[(int)DayOfWeek.Monday].m_Times.Single().m_ToTime);
        }

        [Fact]
        public void SaveMergesWindowsKeepsAddressesAndRemoveDropsTheChosenRow()
        {
            Open();
            // The five All windows merge: 08–12, 09–11 and 10–14 overlap, and 06–09 runs into
            // 08–12, giving 06–14, while 15–16 stays apart. The Friday row is another day and is
            // kept as it is.
            AddRow("Svc", "", "All", "08:00:00", "12:00:00");
            AddRow("Svc", "", "All", "09:00:00", "11:00:00");
            AddRow("Svc", "", "All", "10:00:00", "14:00:00");
            AddRow("Svc", "", "All", "06:00:00", "09:00:00");
            AddRow("Svc", "", "All", "15:00:00", "16:00:00");
            AddRow("Svc", "", "Friday", "01:00:00", "02:00:00");
            Find<TextBox>(m_Window, "txtServicesTo").Text = "ops@example.com";
            Find<TextBox>(m_Window, "txtServicesCC").Text = "cc@example.com";
            Find<TextBox>(m_Window, "txtServicesBCC").Text = "bcc@example.com";
            Click(m_Window, "btnCheckSave", Close);
            // After saving, the All rows come before Friday and windows are ordered by start time.
            Assert.Equal(new[] { "All 06:00:00 14:00:00", "All 15:00:00 16:00:00", "Friday 01:00:00 02:00:00" },
                Services.Items.Cast<ListViewItem>().Select(item => string.Join(" ", Row(item).Skip(2))));
            Assert.Equal("bcc@example.com", Find<TextBox>(m_Window, "txtServicesBCC").Text);
            Assert.Equal("cc@example.com", Find<TextBox>(m_Window, "txtServicesCC").Text);
            // Selecting the second row, All 15–16, and removing it leaves only the 06:00 and the
            // Friday 01:00 rows.
            Services.Items[1].Selected = true;
            Click(m_Window, "btnCheckRemove");
            Assert.Equal(new[] { "06:00:00", "01:00:00" }, Services.Items.Cast<ListViewItem>().Select(item => item.SubItems[3].Text));
        }

        [Fact]
        public void DayWithoutWindowsAndServiceWithoutDaysShowWholeDayRows()
        {
            K2CheckService oTuesday = new K2CheckService { m_Name = "A", m_Machine = "m1" };
            // This day is given no m_Times and shows as one whole-day window, 00:00:00 to
            // 24:00:00. Service B has no days at all and shows one such row for All.
            oTuesday.m_Days[(int)DayOfWeek.Tuesday] = new K2CheckServiceDay();
            Manager().SetCheckServices(new[] { oTuesday, new K2CheckService { m_Name = "B", m_Machine = "" } }, null);
            Open();
            Assert.Equal(new[] { "A m1 Tuesday 00:00:00 24:00:00", "B  All 00:00:00 24:00:00" },
                Services.Items.Cast<ListViewItem>().Select(item => string.Join(" ", Row(item))));
        }

        /// <summary>Speaks enough SMTP for one mail and gives its data.</summary>
        static string ReceiveMail(TcpListener listener)
        {
            // Sends the 220 greeting and answers every command with 250 until DATA, whose 354
            // reply switches to collecting lines. A lone "." ends the data with 250, QUIT ends the
            // session with 221, and a closed connection ends the loop. The returned text includes
            // the final "." line.
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                StringBuilder data = new StringBuilder();
                bool bData = false;
                writer.WriteLine("220 test");
                for (string sLine = reader.ReadLine(); sLine != null; sLine = reader.ReadLine())
                {
                    if (bData)
                    {
                        bData = sLine != ".";
                        data.AppendLine(sLine);
                        if (!bData)
                            writer.WriteLine("250 queued");
                    }
                    else if (sLine.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                    {
                        bData = sLine.StartsWith("DATA");
                        writer.WriteLine(bData ? "354 go on" : "250 ok");
                    }
                }
                return data.ToString();
            }
        }

        [Fact]
        public void CheckNowMailsTheServiceThatIsNotRunning()
        {
            // Port 0 lets the system pick a free port, which is read from LocalEndpoint once the
            // listener has started.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                string sMail = null;
                // ReceiveMail blocks in AcceptTcpClient, so it runs on its own thread while this
                // thread drives the window.
                Thread receiver = new Thread(() => sMail = ReceiveMail(listener));
                receiver.Start();
                Open();
                string sPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                Click(m_Window, "btnSMTPParameters", Fill("txtHost", "127.0.0.1", "txtPort", sPort, "txtPassword", "", "txtSender", "k2@example.com"));
                // A window from 00:00:00 to 23:59:59 on All days means the check applies at nearly
                // any time the test runs.
                AddRow("K2WatchedService", "", "All", "00:00:00", "23:59:59");
                Find<TextBox>(m_Window, "txtServicesTo").Text = "ops@example.com";
                Click(m_Window, "btnCheckSave", Close);
                Click(m_Window, "btnCheckWorking");
                // Waits up to ten seconds for the mail to be received.
                Assert.True(receiver.Join(10000));
                Assert.Contains("K2WatchedService", sMail);
                Assert.Contains("ops@example.com", sMail);
            }
            finally
            {
                // Stopping the listener in finally frees the port even when an assertion fails.
                listener.Stop();
            }
        }
    }
}
