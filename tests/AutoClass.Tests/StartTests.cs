/*
 * Checks what MainForm shows when it opens, and that steps 2 to 4 stay closed without a current
 * session.
 */
using System.Windows.Forms;
using AutoClassLibrary;
using Xunit;

namespace AutoClass.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void MainWindowOpensOnStep1WithTheSessionList()
        {
            int fid = AddSession("初中分值版", 3, 4);
            // MAIN_FLAG is cleared so that the final assert shows opening the window restores the
            // current session's FID.
            Common.MAIN_FLAG = -1;

            MainForm main = OpenMain();

            Assert.EndsWith("MyFlash.swf", Get<AxShockwaveFlashObjects.AxShockwaveFlash>(main, "axShockwaveFlash").Movie);
            Assert.True(Get<Panel>(main, "pStep1").Visible);
            Assert.False(Get<Panel>(main, "pStep2").Visible);
            Assert.Equal(new System.Drawing.Size(800, 600), main.ClientSize);
            Assert.Single(Get<ListView>(main, "lvSet").Items);
            Assert.Equal(fid, Common.MAIN_FLAG);
        }

        [Fact]
        public void StepsTwoToFourAreRefusedWithoutACurrentSession()
        {
            AddSession("初中分值版", 3, 4, current: false);
            MainForm main = OpenMain();

            foreach (string step in new[] { "lbStep2_Click", "lbStep3_Click", "lbStep4_Click" })
            {
                // Each step gives the same refusal, and the window stays on step 1.
                Assert.Equal(new[] { "系统未设置当前分班信息，无法进行其他操作！" }, Modal(() => Click(main, step)));
                Assert.True(Get<Panel>(main, "pStep1").Visible);
            }
        }
    }
}
