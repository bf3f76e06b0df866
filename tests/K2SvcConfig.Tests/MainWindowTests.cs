/*
 * Shows the main window as a fresh start would and checks its first state. Showing it raises
 * exactly one other form, a message box, which is closed. After that the test checks for four
 * tabs, K2ConfigHandler as the only service, the configuration path in its box, and all four
 * service buttons disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using MainWindow = K2SvcConfig.K2SvcConfig;

namespace K2SvcConfig.Tests
{
    public class MainWindowTests : WindowTest
    {
        [Fact]
        public void StartShowsFourTabsAndLeavesServiceButtonsDisabledAfterStatusError()
        {
            m_Window = new MainWindow();
            Form messageBox = Answer(() => m_Window.Show(), Close).Single();
            Assert.IsNotType<MainWindow>(messageBox);
            Assert.Equal(4, Find<TabControl>(m_Window, "tabConfigTest").TabPages.Count);
            Assert.Equal(new object[] { "K2ConfigHandler" }, Find<ComboBox>(m_Window, "cbServices").Items.Cast<object>());
            Assert.Equal(PathConfig, Find<TextBox>(m_Window, "txtConfigurationFile").Text);
            foreach (string sButton in new[] { "btnSvcStart", "btnSvcStop", "btnSvcPause", "btnSvcContinue" })
            {
                Assert.False(Find<Button>(m_Window, sButton).Enabled, sButton);
            }
        }
    }
}
