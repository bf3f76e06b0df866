/*
 * Checks that the Configurations tab lists the XML files of the configurations folder. It also
 * checks that a selected file, once checked by SOAP or by API, drops off that list and ends up in
 * a Checked subfolder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace K2SvcConfig.Tests
{
    /// <summary>The Configurations tab.</summary>
    public class ConfigurationTests : WindowTest
    {
        [Fact]
        public void FilesCheckedBySOAPAndByAPILeaveTheList()
        {
            Directory.CreateDirectory(ConfigurationsFolder);
            File.WriteAllText(Path.Combine(ConfigurationsFolder, "a.xml"), "<config><item key=\"1\"/></config>");
            File.WriteAllText(Path.Combine(ConfigurationsFolder, "b.xml"), "<config/>");
            Open();
            ListBox files = Find<ListBox>(m_Window, "lbCfgFiles");
            Assert.Equal(new object[] { "a.xml", "b.xml" }, files.Items.Cast<object>());
            files.SelectedIndex = 0;
            // The form that comes up after the SOAP check is closed. Only b.xml is left
            // afterwards, so the checked file leaves the list straight away.
            Click(m_Window, "btnCheckSOAP", Close);
            Assert.Equal(new object[] { "b.xml" }, files.Items.Cast<object>());
            files.SelectedIndex = 0;
            Click(m_Window, "btnCheckAPI", Close);
            Assert.Empty(files.Items);
            // Both files are found under Checked, whichever of the two checks handled them.
            Assert.True(File.Exists(Path.Combine(ConfigurationsFolder, "Checked", "a.xml")));
            Assert.True(File.Exists(Path.Combine(ConfigurationsFolder, "Checked", "b.xml")));
        }
    }
}
