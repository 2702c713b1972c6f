/*
 * Gives every test class a throwaway working directory and a reset PhoneManager, plus helpers that
 * write tag-per-line settings files and load them. The constructor registers encodings, creates
 * and enters a unique temporary folder, then empties the singleton. Dispose returns to the earlier
 * directory and deletes the folder. Tests run one at a time because they share both the process's
 * current directory and PhoneManager.Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SIPManager.Tests
{
    /// <summary>
    /// Runs each test in a temporary working directory of its own, with the Shift_JIS provider that
    /// App.Application_Startup registers, and an empty PhoneManager.
    /// </summary>
    public abstract class WorkDirectory : IDisposable
    {
        /// <summary>
        /// Captured when the field initializes, before the constructor moves into Root.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "sipm-" + Guid.NewGuid().ToString("N"));

        protected WorkDirectory()
        {
            // Without this provider .NET cannot supply the Shift_JIS encoding that the file code
            // and the tests use.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Directory.CreateDirectory(Root);
            Directory.SetCurrentDirectory(Root);
            // Clears groups and phones left by an earlier test; the status callback is dropped
            // too, so no handler from outside runs.
            PhoneManager.Instance.DeleteGroup();
            PhoneManager.Instance.ChangedStatusAction = null;
        }

        public void Dispose()
        {
            // Leaves Root before deleting it recursively, so the process is not left inside a
            // removed directory.
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(Root, true);
        }

        /// <summary>
        /// Writes a settings file: the header line, then one tag line per value.
        /// </summary>
        protected static string WriteSettings(string path, IDictionary<string, string> values)
        {
            var text = new StringBuilder(ComConst.DSF_HEADER + "\r\n");
            foreach (var pair in values)
            {
                // Values are written as they are, with CRLF line ends, so the reader sees exactly
                // what the test supplied.
                text.Append("<" + pair.Key + ">" + pair.Value + "</" + pair.Key + ">\r\n");
            }
            File.WriteAllText(path, text.ToString());
            return path;
        }

        /// <summary>
        /// Loads files as MainWindow.GroupLoad does.
        /// </summary>
        protected static void LoadGroup(params string[] files)
        {
            var file = new FILE.PhoneInfoFile(string.Empty, string.Empty);
            // Only the given files end up in the list, each keyed by the mac_adr it holds.
            PhoneManager.Instance.ClearPhoneDict();
            foreach (string name in files)
            {
                var info = file.ReadPhoneInformation(name);
                PhoneManager.Instance.GenerateClassFromPhoneInfo(info.mac_adr, info, false);
            }
        }

        protected static Dictionary<string, string> Settings(string mac, string extension, string ip)
        {
            // Only the MAC, extension and IP vary; each other key feeds a different section of
            // Phone.
            return new Dictionary<string, string>
            {
                ["mac_adr"] = mac, ["extension"] = extension, ["ipadr"] = ip, ["firm_ver"] = "2.10",
                ["dtdisp"] = "1", ["dhcp"] = "0", ["dns_1"] = "192.0.2.53", ["registrarserver"] = "1",
                ["registrartime"] = "3600", ["area_code"] = "03", ["enable_channel"] = "2",
                ["hold_type"] = "1", ["onekey1"] = "21", ["multi711"] = "4", ["asp_ipadr"] = "192.0.2.80",
                ["ftp_pwd"] = "secret", ["tel_dir1"] = "0312345678", ["incoming"] = "0312340001",
            };
        }
    }
}
