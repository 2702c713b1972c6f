/*
 * Checks the input rules that InputValueUtil applies for each kind of dialog field, by calling
 * each check method directly with a sample value, its limits and a flag, plus
 * NetworkInformation.IsUpdate against a clone. Each test is self-contained.
 */
using System.Text;
using SIPManager.EDIT;
using SIPManager.Util;
using Xunit;

namespace SIPManager.Tests
{
    /// <summary>
    /// The rules that a dialog box's Type selects for 反映 (as CheckValue's switch calls them), and
    /// the change check behind キャンセル.
    /// </summary>
    public class DialogRuleTests
    {
        // InputValueUtil.CheckSymbolType.Password, which CheckValue passes for maintenance_ftp_pwd
        private const int PasswordSymbols = 4;

        public DialogRuleTests()
        {
            // Shift_JIS comes from the code-pages provider on .NET, and the group-name test counts
            // Shift_JIS bytes. xUnit builds a new instance for each test, so the provider is
            // registered before every test.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        [Fact]
        public void VlanIdMustBeNumberInRange()
        {
            string msg = "";
            // 4094 is accepted and 4095 rejected, so the upper bound is inclusive. An empty string
            // is rejected as well.
            Assert.True(InputValueUtil.Check_Number("4094", ref msg, 1, 4094, false));
            Assert.False(InputValueUtil.Check_Number("4095", ref msg, 1, 4094, false));
            Assert.False(InputValueUtil.Check_Number("", ref msg, 1, 4094, false));
        }

        [Fact]
        public void FtpPasswordTakesAlphanumericAndSymbolsOnly()
        {
            string msg = "";
            // The limit is 15 characters: 16 letters fail. Katakana and empty input fail too.
            Assert.True(InputValueUtil.Check_AlphanumericSymbol("system_mgr", ref msg, 15, PasswordSymbols, false));
            Assert.False(InputValueUtil.Check_AlphanumericSymbol("パス", ref msg, 15, PasswordSymbols, false));
            Assert.False(InputValueUtil.Check_AlphanumericSymbol("", ref msg, 15, PasswordSymbols, false));
            Assert.False(InputValueUtil.Check_AlphanumericSymbol(new string('a', 16), ref msg, 15, PasswordSymbols, false));
        }

        [Fact]
        public void GroupNameCountsShiftJisBytes()
        {
            string msg = "";
            // Each kanji is 2 bytes in Shift_JIS, so 営業部 is 6 bytes. 6 + 25 = 31 bytes passes and
            // 6 + 26 = 32 bytes fails, so with 32 passed the longest accepted name here is 31
            // bytes.
            Assert.True(InputValueUtil.Check_GroupName("営業部" + new string('a', 25), ref msg, 32));
            Assert.False(InputValueUtil.Check_GroupName("営業部" + new string('a', 26), ref msg, 32));
        }

        [Fact]
        public void ServiceNeedsFiveValidFields()
        {
            string msg = "";
            // Five comma-separated fields pass, including a field with a leading #. Four fields
            // fail, and so does 25 in the first field.
            Assert.True(InputValueUtil.Check_Service("1,12,#3,4,8", ref msg));
            Assert.False(InputValueUtil.Check_Service("1,12,3,4", ref msg));
            Assert.False(InputValueUtil.Check_Service("25,12,3,4,8", ref msg));
        }

        [Fact]
        public void NetworkIsUpdateTellsEditedCopy()
        {
            var network = new NetworkInformation { dhcp = "0", ipadr = "192.0.2.1", dns_1 = "192.0.2.53" };
            // The clone is the unedited copy, the same role IncomingInfo_org plays in the dialogs.
            var org = (NetworkInformation)network.Clone();
            Assert.False(network.IsUpdate(org));

            network.dns_1 = "192.0.2.54";
            Assert.True(network.IsUpdate(org));
        }
    }
}
