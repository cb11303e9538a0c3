using System.Linq;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace BCD160DN_SS.Tests
{
    public class MainTests
    {
        [Fact]
        public void StartWithNoArgumentBuildsThePagesForTheChosenModel()
        {
            Main main = Ui.StartMain(1);
            try
            {
                Assert.Equal(TargetFamily.BCD260DN, Settings.TargetModel);
                Assert.Equal(1, Properties.Settings.Default.TargetModel);
                Assert.Equal("Target Model : BCD260DN", Ui.Get<ToolStripStatusLabel>(main, "TargetModelStatusLabel").Text);
                Assert.True(Ui.Get<GroupBox>(main, "groupBox_Bcd260dn").Enabled);
                Assert.False(Ui.Get<GroupBox>(main, "groupBox_Bcd160dn").Enabled);
                TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
                Assert.Contains("Bank 10", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(26, Database.ServiceSearch.BankList.Count);
                Assert.EndsWith("[untitled]", main.Text);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
