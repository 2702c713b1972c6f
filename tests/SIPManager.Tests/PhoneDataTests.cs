/*
 * Exercises PhoneManager's in-memory phone list and the file helpers without a network or a
 * window. Each test starts from the empty manager and fresh temporary directory that the
 * WorkDirectory base provides. Most tests load two phones from generated settings files, act
 * through the singleton, then assert on the Phone sections and the change flags. Because
 * PhoneManager.Instance is shared, each test relies on the base constructor resetting it first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SIPManager.Data;
using SIPManager.EDIT;
using SIPManager.FILE;
using Xunit;

namespace SIPManager.Tests
{
    /// <summary>
    /// The jobs that need no network and no window: load, edit, copy and paste, save, status text.
    /// </summary>
    public class PhoneDataTests : WorkDirectory
    {
        /// <summary>
        /// The two MACs are the keys GetPhones returns after loading; they differ only in the last
        /// byte, so a mix-up between copy source and paste target shows up in the copy test.
        /// </summary>
        private const string MacA = "00:11:22:33:44:01";
        private const string MacB = "00:11:22:33:44:02";

        private void LoadTwoPhones()
        {
            LoadGroup(WriteSettings("system_001.txt", Settings(MacA, "201", "192.0.2.1")),
                      WriteSettings("system_002.txt", Settings(MacB, "202", "192.0.2.2")));
        }

        [Fact]
        public void GroupLoadFillsEverySection()
        {
            LoadTwoPhones();

            // One flat settings file is expected to be split across all the section objects, e.g.
            // ipadr feeds PhoneTerminal.ip_adr while dns_1 lands in PhoneNetwork.
            Phone phone = PhoneManager.Instance.GetPhones()[MacA];
            Assert.Equal(2, PhoneManager.Instance.GetPhones().Count);
            Assert.Equal("192.0.2.1", phone.PhoneTerminal.ip_adr);
            Assert.Equal("2.10", phone.PhoneTerminal.firm_ver);
            Assert.Equal("0312340001", phone.PhoneTerminal.incoming);
            Assert.Equal("0", phone.PhoneTerminal.dhcp);
            Assert.Equal("1", phone.PhoneUserMode.dtdisp);
            Assert.Equal("192.0.2.53", phone.PhoneNetwork.dns_1);
            Assert.Equal("201", phone.PhoneServer.extension);
            Assert.Equal("3600", phone.PhoneSip.registrartime);
            Assert.Equal("03", phone.PhoneOutgoing.area_code);
            Assert.Equal("2", phone.PhoneIncoming.enable_channel);
            Assert.Equal("1", phone.PhoneHold.hold_type);
            Assert.Equal("21", phone.PhoneProgramableKey.onekey1);
            Assert.Equal("4", phone.PhoneVoice.multi711);
            Assert.Equal("192.0.2.80", phone.PhoneInfoDispServer.asp_ipadr);
            Assert.Equal("secret", phone.PhoneMaintenance.ftp_pwd);
            // Loading alone must not count as an edit.
            Assert.False(PhoneManager.Instance.HasChangedValue());
        }

        [Fact]
        public void UpdateSectionChangesPhoneAndMarksIt()
        {
            LoadTwoPhones();
            // Edits a clone, so the stored section can change only through UpdateNetworkInfo.
            var network = (NetworkInformation)PhoneManager.Instance.GetPhones()[MacA].PhoneNetwork.Clone();
            network.dns_1 = "192.0.2.54";

            // A MAC matching neither loaded phone is rejected and sets no change flag.
            Assert.False(PhoneManager.Instance.UpdateNetworkInfo("00:00:00:00:00:00", network));
            Assert.False(PhoneManager.Instance.HasChangedValue());

            Assert.True(PhoneManager.Instance.UpdateNetworkInfo(MacA, network));
            Assert.Equal("192.0.2.54", PhoneManager.Instance.GetPhones()[MacA].PhoneNetwork.dns_1);
            Assert.True(PhoneManager.Instance.HasChangedValue());
        }

        [Fact]
        public void CopyAndPasteKeepsTargetIdentity()
        {
            LoadTwoPhones();
            var phones = PhoneManager.Instance.GetPhones();
            // Edits the source directly through the dictionary; the paste is expected to carry
            // these values over.
            phones[MacA].PhoneNetwork.dns_1 = "192.0.2.99";
            phones[MacA].PhoneSip.registrartime = "600";

            var copy = new ComStructure.DataKey { mac_adr = MacA };
            var paste = new List<ComStructure.DataKey> { new ComStructure.DataKey { mac_adr = MacB } };
            Assert.True(PhoneManager.Instance.InvokeCopyAndPaste(copy, paste));

            Phone target = phones[MacB];
            Assert.Equal("192.0.2.99", target.PhoneNetwork.dns_1);
            Assert.Equal("600", target.PhoneSip.registrartime);
            // Identity fields stay the target's own: its MAC, its extension and both IP fields
            // remain MacB's.
            Assert.Equal(MacB, target.PhoneNetwork.mac_adr);
            Assert.Equal("202", target.PhoneServer.extension);
            Assert.Equal("192.0.2.2", target.PhoneNetwork.ipadr);
            Assert.Equal("192.0.2.2", target.PhoneTerminal.ip_adr);
            // Updating the target's network section from the source's server section must still
            // leave the target's IP in place.
            target.PhoneNetwork.Update(phones[MacA].PhoneServer);
            Assert.Equal("192.0.2.2", target.PhoneNetwork.ipadr);
            // A copy source that is not in the list makes the paste fail.
            Assert.False(PhoneManager.Instance.InvokeCopyAndPaste(new ComStructure.DataKey { mac_adr = "none" }, paste));
        }

        [Fact]
        public void SavedFileReadsBackWithHeaderFirst()
        {
            LoadTwoPhones();
            Phone phone = PhoneManager.Instance.GetPhones()[MacA];
            // Angle brackets and an ampersand in a value check that a tag-per-line file still
            // round-trips such text unchanged.
            phone.PhoneOutgoing.area_code = "<06&7>";

            var file = new PhoneInfoFile(string.Empty, string.Empty);
            file.WritePhoneInformation(PhoneManager.Instance.GeneratePhoneInfoClass(phone), "saved.txt");

            string[] lines = File.ReadAllLines("saved.txt");
            // The header must be the first line; the values follow as one tag per line.
            Assert.Equal(ComConst.DSF_HEADER, lines[0]);
            Assert.Contains("<dhcp>0</dhcp>", lines);
            // A field never given in the settings is still written, as an empty tag pair.
            Assert.Contains("<contrast></contrast>", lines);
            var read = file.ReadPhoneInformation("saved.txt");
            Assert.Equal(MacA, read.mac_adr);
            Assert.Equal("201", read.extension);
            Assert.Equal("192.0.2.1", read.ipadr);
            Assert.Equal("<06&7>", read.area_code);
            Assert.Equal("3600", read.registrartime);
        }

        [Fact]
        public void GridEditMarksPhoneUntilSaved()
        {
            LoadTwoPhones();
            // Flagging an unknown MAC is ignored rather than marking the group as changed.
            PhoneManager.Instance.SetChangedValueOfTerminal("00:00:00:00:00:00", true);
            Assert.False(PhoneManager.Instance.HasChangedValue());

            PhoneManager.Instance.SetChangedValueOfTerminal(MacB, true);
            Assert.True(PhoneManager.Instance.HasChangedValue());
            // Clearing all flags, as after a save, makes HasChangedValue false again.
            PhoneManager.Instance.SetAllChangedValue(false);
            Assert.False(PhoneManager.Instance.HasChangedValue());
        }

        [Fact]
        public void ServerExtensionEditReachesPhoneList()
        {
            LoadTwoPhones();
            Phone phone = PhoneManager.Instance.GetPhones()[MacA];
            phone.PhoneServer.extension = "301";

            // The server extension is copied into the terminal and network sections of that phone
            // only, so MacB keeps 202.
            PhoneManager.Instance.UpdateExtension(MacA);
            Assert.Equal("301", phone.PhoneTerminal.extension);
            Assert.Equal("301", phone.PhoneNetwork.extension);
            Assert.Equal("202", PhoneManager.Instance.GetPhones()[MacB].PhoneTerminal.extension);
        }

        [Fact]
        public void StatusMessageNamesCommandAndResult()
        {
            // The message is the command's label and the result's label joined by a colon;
            // Result.NONE gives an empty string.
            Assert.Equal("設定送信:成功", new CommandResult { Command = Command.SEND_SYSTEM_DATA, Result = Result.SUCCESS }.GetStatusMessage());
            Assert.Equal("電話帳取込:失敗", new CommandResult { Command = Command.READ_ADDRESS_BOOK, Result = Result.FAILURE }.GetStatusMessage());
            Assert.Equal("", new CommandResult { Command = Command.WRITE_FIRM, Result = Result.NONE }.GetStatusMessage());
        }

        [Fact]
        public void FtpPasswordComesFromGroupFileOrDefault()
        {
            // No password file exists yet in the fresh directory, so the default is returned.
            string path = PhoneManager.GetGroupFtpPasswordTxtPath("g");
            Assert.Equal(PhoneManager.FTP_DEFAULT_PASSWORD, PhoneManager.Instance.GetFtpPassword("g"));
            // A file holding only a line break also falls back to the default.
            File.WriteAllText(path, "\r\n");
            Assert.Equal(PhoneManager.FTP_DEFAULT_PASSWORD, PhoneManager.Instance.GetFtpPassword("g"));
            // Written as Shift_JIS, so this read works only with the code-pages provider the base
            // class registers; the trailing CRLF is not part of the returned password.
            File.WriteAllText(path, "パス1\r\n", Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal("パス1", PhoneManager.Instance.GetFtpPassword("g"));
        }

        [Fact]
        public void TagFiltersDropOrKeepTagLines()
        {
            // Three copies of one file let each filter run on identical input.
            var data = new SearchTermialResultData { GroupName = "g" };
            File.WriteAllLines("a.txt", new[] { "HEADER", "<dhcp>0</dhcp>", "<tel_dir1>1</tel_dir1>", "<tel_dir2>2</tel_dir2>" });
            File.Copy("a.txt", "b.txt");
            File.Copy("a.txt", "c.txt");

            // Every line holding a tel_dir tag is removed; the header and the other tags stay.
            data.DeleteTagFromSystemFile("", "a.txt", "tel_dir");
            Assert.Equal(new[] { "HEADER", "<dhcp>0</dhcp>" }, File.ReadAllLines("a.txt"));

            // Leave keeps only the matching tag lines; with true the first, header line is kept as
            // well, and with false it is dropped.
            data.LeaveTagFromSystemFile("", "b.txt", "tel_dir", "shift_jis", true);
            Assert.Equal(new[] { "HEADER", "<tel_dir1>1</tel_dir1>", "<tel_dir2>2</tel_dir2>" }, File.ReadAllLines("b.txt"));

            data.LeaveTagFromSystemFile("", "c.txt", "tel_dir", "shift_jis", false);
            Assert.Equal(new[] { "<tel_dir1>1</tel_dir1>", "<tel_dir2>2</tel_dir2>" }, File.ReadAllLines("c.txt"));
        }

        [Fact]
        public void SystemFileNameNumbersFromOne()
        {
            // The index is zero-based and the number one-based, padded to three digits: 0 gives
            // 001, 41 gives 042, and 999 gives 1000 without truncation.
            Assert.Equal("system_001.txt", PhoneManager.GetSystemFileName("system", 0));
            Assert.Equal("address_042.txt", PhoneManager.GetSystemFileName("address", 41));
            Assert.Equal("system_1000.txt", PhoneManager.GetSystemFileName("system", 999));
        }
    }
}
