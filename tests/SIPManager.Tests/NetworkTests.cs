/*
 * Drives FtpRequestAsync's window-free work methods directly against a StandInPhone on 127.0.0.1.
 * Each test starts the phone, runs one method and checks the files on both ends and the status
 * text in PhoneManager. The constructor resets the shared PhoneManager singleton to a single group
 * g with FTP password pw. The collection attribute keeps these tests from running in parallel,
 * because every phone uses the same fixed ports.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PhoneStandIn;
using SIPManager.Data;
using SIPManager.TFTPsv;
using Xunit;

namespace SIPManager.Tests
{
    /// <summary>
    /// Jobs 14 to 20 through FtpRequestAsync's window-free work, against the stand-in phone on
    /// 127.0.0.1 (ports 23 and 21, so these tests never overlap).
    /// </summary>
    [Collection("stand-in phone")]
    public class NetworkTests : WorkDirectory
    {
        private const string Group = "g";
        private const string Mac = "f4-96-51-78-00-01";
        private const string Mac2 = "f4-96-51-78-00-02";
        private readonly string phoneFolder;

        public NetworkTests()
        {
            // This folder is the phone's FTP root, so the files the phone sends and receives are
            // read and written here.
            phoneFolder = Directory.CreateDirectory(Path.Combine(Root, "phone")).FullName;
            // PhoneManager.Instance is shared by all tests, so it gets fresh GroupData each time
            // to keep earlier tests' groups and phones out.
            PhoneManager.Instance.GroupData = new GroupData();
            // The group's password matches StartPhone's default, so logins succeed unless a test
            // changes the password on one side.
            PhoneManager.Instance.GroupData.GetGroupList().Add(new Group { Name = Group, FtpPassword = "pw" });
        }

        private StandInPhone StartPhone(string password = "pw")
        {
            // The second version argument, 2.10, is the APL value that GetFirmVer reads and that
            // the tests expect as firm_ver.
            return StandInPhone.StartAsync(password, "1.19", "2.10", "2.11", phoneFolder).GetAwaiter().GetResult();
        }

        private string PhoneFile(string name = "system.txt")
        {
            return Path.Combine(phoneFolder, name);
        }

        private static string GroupFile(int dataIndex)
        {
            return PhoneManager.GetGroupDataPath(Group) + PhoneManager.GetSystemFileName("system", dataIndex);
        }

        private static ComStructure.DataKey Key(string mac, int dataIndex)
        {
            return new ComStructure.DataKey { data_index = dataIndex, mac_adr = mac, ip_adr = "127.0.0.1" };
        }

        private static string Status(string mac)
        {
            return PhoneManager.Instance.GetPhones()[mac].PhoneTerminal.status;
        }

        /// <summary>
        /// Two phones of the group, loaded as GroupLoad does.
        /// </summary>
        private static void LoadGroupFiles()
        {
            // Group slot 0 holds Mac with extension 201 and slot 1 holds Mac2 with extension 202.
            // The tests check these values to see whether a slot was replaced.
            LoadGroup(WriteSettings(GroupFile(0), Settings(Mac, "201", "127.0.0.1")),
                      WriteSettings(GroupFile(1), Settings(Mac2, "202", "127.0.0.1")));
        }

        [Fact]
        public async System.Threading.Tasks.Task SearchReadsPhoneIntoGroup()
        {
            WriteSettings(PhoneFile(), Settings("00-00-00-00-00-00", "301", "192.0.2.9"));
            await using (StartPhone())
            {
                // A null progress callback is allowed, because the work methods call it with ?.
                FtpRequestAsync.SearchPhones(Group, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("127.0.0.1", Mac) }, new CancellationTokenSource(), null);
            }

            var phone = PhoneManager.Instance.GetPhones()[Mac];
            Assert.Equal("301", phone.PhoneServer.extension);
            Assert.Equal("127.0.0.1", phone.PhoneNetwork.ipadr);
            Assert.Equal("2.10", phone.PhoneTerminal.firm_ver);
            Assert.Equal("設定取込:成功", Status(Mac));
            string[] lines = File.ReadAllLines(GroupFile(0));
            Assert.Contains("<mac_adr>" + Mac + "</mac_adr>", lines);
            Assert.DoesNotContain(lines, l => l.Contains("tel_dir"));
        }

        [Fact]
        public async System.Threading.Tasks.Task CancelledSearchLeavesGroupFiles()
        {
            LoadGroupFiles();
            string before = File.ReadAllText(GroupFile(0));
            WriteSettings(PhoneFile(), Settings(Mac, "301", "192.0.2.9"));
            var cts = new CancellationTokenSource();
            var found = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("127.0.0.1", Mac), new KeyValuePair<string, string>("127.0.0.1", Mac2) };
            await using (StartPhone())
            {
                // The callback cancels after the first phone, so the loop breaks before the
                // second. SearchPhones then deletes its temp file and returns, leaving the group
                // file, extension 201 and the empty status as they were.
                FtpRequestAsync.SearchPhones(Group, found, cts, () => cts.Cancel());
                // a cancelled version query gives up quietly
                Assert.Equal(-1, new TELNET.TelnetClient().GetFirmVer("127.0.0.1", "pw", cts));
            }

            Assert.Equal(before, File.ReadAllText(GroupFile(0)));
            Assert.Equal("201", PhoneManager.Instance.GetPhones()[Mac].PhoneServer.extension);
            Assert.Equal("", Status(Mac));
        }

        [Fact]
        public async System.Threading.Tasks.Task SendPutsGroupFileOnPhone()
        {
            LoadGroupFiles();
            await using (StartPhone())
            {
                // Only Mac2 with data_index 1 is sent, so slot 1's file is what has to arrive as
                // system.txt.
                FtpRequestAsync.SendSystemData(Group, new List<ComStructure.DataKey> { Key(Mac2, 1) }, new CancellationTokenSource(), null);
            }

            Assert.Equal(File.ReadAllText(GroupFile(1)), File.ReadAllText(PhoneFile()));
            Assert.Equal("設定送信:成功", Status(Mac2));
        }

        [Fact]
        public async System.Threading.Tasks.Task ReadReplacesLoadedSettings()
        {
            LoadGroupFiles();
            // The phone serves extension 209, which has to replace the 201 loaded into slot 0 for
            // Mac.
            WriteSettings(PhoneFile(), Settings("00-00-00-00-00-00", "209", "192.0.2.9"));
            await using (StartPhone())
            {
                FtpRequestAsync.ReadSystemData(Group, new List<ComStructure.DataKey> { Key(Mac, 0) }, new CancellationTokenSource(), null);
            }

            var phone = PhoneManager.Instance.GetPhones()[Mac];
            Assert.Equal("209", phone.PhoneServer.extension);
            Assert.Equal("2.10", phone.PhoneTerminal.firm_ver);
            Assert.Equal("設定取込:成功", Status(Mac));
            Assert.DoesNotContain(File.ReadAllLines(GroupFile(0)), l => l.Contains("tel_dir"));
        }

        [Fact]
        public async System.Threading.Tasks.Task FirmwareArrivesUnderItsName()
        {
            LoadGroupFiles();
            // The bytes include 0 and 255, so any text-mode conversion would show up in the
            // comparison.
            File.WriteAllBytes("fw.bin", new byte[] { 1, 2, 3, 0, 255 });
            await using (StartPhone())
            {
                FtpRequestAsync.WriteFirmware(Group, new List<ComStructure.DataKey> { Key(Mac, 0) }, "fw.bin", new CancellationTokenSource(), null);
            }

            Assert.Equal(new byte[] { 1, 2, 3, 0, 255 }, File.ReadAllBytes(PhoneFile("fw.bin")));
            Assert.Equal("ファーム転送:成功", Status(Mac));
        }

        [Fact]
        public async System.Threading.Tasks.Task AddressBookReadKeepsHeaderAndTelDir()
        {
            LoadGroupFiles();
            WriteSettings(PhoneFile(), Settings(Mac, "201", "127.0.0.1"));
            await using (StartPhone())
            {
                FtpRequestAsync.ReadAddressBookData(Group, new List<ComStructure.DataKey> { Key(Mac, 0) }, new CancellationTokenSource(), null);
            }

            // data_index 0 is stored as address_001.txt, holding only the header and the tel_dir
            // line of the downloaded settings.
            Assert.Equal(new[] { ComConst.DSF_HEADER, "<tel_dir1>0312345678</tel_dir1>" },
                         File.ReadAllLines(PhoneManager.GetGroupAddressPath(Group) + "address_001.txt"));
            Assert.Equal("電話帳取込:成功", Status(Mac));
        }

        [Fact]
        public async System.Threading.Tasks.Task AddressBookWriteSendsFileAsSystemTxt()
        {
            LoadGroupFiles();
            // The address book is sent from a local file named book.txt but must arrive on the
            // phone as system.txt.
            File.WriteAllLines("book.txt", new[] { ComConst.DSF_HEADER, "<tel_dir1>0311112222</tel_dir1>" });
            await using (StartPhone())
            {
                FtpRequestAsync.WriteAddressBook(Group, new List<ComStructure.DataKey> { Key(Mac, 0) }, "book.txt", new CancellationTokenSource(), null);
            }

            Assert.Equal(File.ReadAllText("book.txt"), File.ReadAllText(PhoneFile()));
            Assert.Equal("電話帳送信:成功", Status(Mac));
        }

        [Fact]
        public async System.Threading.Tasks.Task SilentPhoneFailsAndNextStillReads()
        {
            LoadGroupFiles();
            WriteSettings(PhoneFile(), Settings("00-00-00-00-00-00", "209", "192.0.2.9"));
            StandInPhone phone = null;
            // No phone is listening while Mac is tried, so Mac fails. Its progress call then
            // starts the phone, and Mac2 reads successfully; the ?? makes sure the phone is
            // started only once.
            FtpRequestAsync.ReadSystemData(Group, new List<ComStructure.DataKey> { Key(Mac, 0), Key(Mac2, 1) }, new CancellationTokenSource(),
                () => phone = phone ?? StartPhone());
            // The phone is created inside the callback, so it is disposed here instead of in a
            // using block.
            await phone.DisposeAsync();

            Assert.Equal("設定取込:失敗", Status(Mac));
            // A failed read leaves the slot's loaded settings in place: Mac keeps extension 201.
            Assert.Equal("201", PhoneManager.Instance.GetPhones()[Mac].PhoneServer.extension);
            Assert.Equal("設定取込:成功", Status(Mac2));
            Assert.Equal("209", PhoneManager.Instance.GetPhones()[Mac2].PhoneServer.extension);
        }

        [Fact]
        public async System.Threading.Tasks.Task WrongPasswordFailsAndNextStillSends()
        {
            LoadGroupFiles();
            // The phone starts with password other while the group uses pw, so Mac's login fails.
            // The progress callback then changes the phone's password to pw before Mac2 is sent.
            await using (StandInPhone phone = StartPhone("other"))
            {
                FtpRequestAsync.SendSystemData(Group, new List<ComStructure.DataKey> { Key(Mac, 0), Key(Mac2, 1) }, new CancellationTokenSource(),
                    () => phone.Password = "pw");
            }

            Assert.Equal("設定送信:失敗", Status(Mac));
            Assert.Equal("設定送信:成功", Status(Mac2));
            // Only Mac2's slot 1 file reaches the phone, because the first upload was rejected.
            Assert.Equal(File.ReadAllText(GroupFile(1)), File.ReadAllText(PhoneFile()));
        }
    }
}
