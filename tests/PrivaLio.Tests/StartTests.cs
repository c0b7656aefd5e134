using System.Windows.Forms;
using Xunit;
using static PrivaLio.Tests.Helpers;

namespace PrivaLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithEnglishTextsAndProtectionStatus()
        {
            var form = Start();
            try
            {
                Assert.True(form.Visible);
                Assert.Equal("PrivaLio is protecting your computer", Get<Label>(form, "ProtectionStatus").Text);
                Assert.Equal("Un-Protect", Get<Button>(form, "ProtectButton").Text);
                Assert.Equal("Settings", Get<Button>(form, "SettingsButton").Text);
                Assert.Equal("Object", Get<ListView>(form, "ActivityMonitor").Columns[0].Text);
            }
            finally { form.Close(); }
        }
    }
}
