/*
 * Tests the Web methods tab and its dialogs. It covers editing a method's local and LAN rights and
 * its IP filters, saving and reloading them, and rejecting an address that does not parse. It also
 * covers the static helpers that map the allow and disallow flags to right texts. IP filters are
 * held as text: each filter is IP#mask#right, and filters are joined by §.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace K2SvcConfig.Tests
{
    /// <summary>The Web methods tab, the WebMethod and IPFilter dialogs and their rights.</summary>
    public class WebMethodTests : WindowTest
    {
        /// <summary>
        /// The right texts are taken from WebMethod itself, so the expected values follow them.
        /// </summary>
        static readonly string Allow = WebMethod.m_rAllow, Block = WebMethod.m_rBlock, Ignore = WebMethod.m_rIgnore;

        ListView Methods
        {
            get { return Find<ListView>(m_Window, "lvMethods"); }
        }

        [Fact]
        public void EditedMethodWithFiltersIsSavedAndReloaded()
        {
            Open();
            Methods.Items[0].Selected = true;
            Click(m_Window, "btnMethodEdit", form =>
            {
                Find<ComboBox>(form, "cbLocal").SelectedItem = Block;
                Find<ComboBox>(form, "cbLAN").SelectedItem = Allow;
                Click(form, "btnFilterAdd", Fill("txtIP", "10.0.0.1", "txtMask", "255.0.0.0", "cbAccess", Allow));
                Click(form, "btnFilterAdd", Fill("txtIP", "192.168.1.0", "txtMask", "255.255.255.0", "cbAccess", Block));
                Find<ListView>(form, "lvFilters").Items[1].Selected = true;
                Click(form, "btnFilterUp");
                OK(form);
            });
            Click(m_Window, "btnMethodSave", Close);
            string sFilters = "192.168.1.0#255.255.255.0#" + Block + "§10.0.0.1#255.0.0.0#" + Allow;
            Assert.Equal(new[] { "GetToken", Block, Allow, sFilters }, Row(Methods.Items[0]));
            // The second method, never edited, shows Allow for local and Ignore for LAN, with no
            // filters.
            Assert.Equal(new[] { "CheckConfiguration", Allow, Ignore, "" }, Row(Methods.Items[1]));
        }

        [Fact]
        public void AddressThatDoesNotParseKeepsIPFilterOpen()
        {
            Open();
            Methods.Items[1].Selected = true;
            Click(m_Window, "btnMethodEdit", form =>
            {
                List<Form> answered = Click(form, "btnFilterAdd", Fill("txtIP", "10.0.0.300", "txtMask", "255.0.0.0", "cbAccess", Allow), Close, Cancel);
                Assert.Same(answered[0], answered[2]);
                Assert.Empty(Find<ListView>(form, "lvFilters").Items);
                Cancel(form);
            });
        }

        [Fact]
        public void AllowTakesPrecedenceAndUnknownTextReadsAsIgnore()
        {
            // When both flags are set Allow wins, and when neither is set the right is Ignore.
            Assert.Equal(new[] { Allow, Allow, Block, Ignore }, new[] { WebMethod.GetRight(true, true), WebMethod.GetRight(true, false), WebMethod.GetRight(false, true), WebMethod.GetRight(false, false) });
            bool bAllow, bDisallow;
            WebMethod.SetRight(Block, out bAllow, out bDisallow);
            Assert.Equal(new[] { false, true }, new[] { bAllow, bDisallow });
            WebMethod.SetRight("Unknown right", out bAllow, out bDisallow);
            Assert.Equal(new[] { false, false }, new[] { bAllow, bDisallow });
        }

        [Fact]
        public void IPFiltersTextRoundTrips()
        {
            using (WebMethod oDialog = new WebMethod())
            {
                oDialog.SetIPFilters("10.0.0.1#255.0.0.0#" + Allow + "§10.0.0.2#255.255.0.0#" + Block);
                Assert.Equal("10.0.0.1#255.0.0.0#" + Allow + "§10.0.0.2#255.255.0.0#" + Block, oDialog.IPFilters);
                oDialog.SetIPFilters("10.0.0.3");
                Assert.Equal("10.0.0.3##", oDialog.IPFilters);
            }
        }
    }
}
