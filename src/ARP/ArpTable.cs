/*
 * Reads the Windows IPv4 ARP cache through iphlpapi and turns it into display rows, IP string
 * lists or deletions, and also offers a ping check and a way to run a console command.
 * ArpTableGet, IPTableGet and ArpTableDel all use the same two-call GetIpNetTable pattern. The
 * first call sizes an unmanaged buffer and the second fills it with a count followed by fixed-size
 * rows. The rows are decoded with ipstr, macstr and the typeStr label table, and the buffer is
 * freed before any results are used.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Controls;

namespace ARP
{
    /// <summary>
    /// One row for the list view, holding the IP, the hyphenated lowercase MAC and the entry-type
    /// label, all as text.
    /// </summary>
    public class ArpTable //Item of Listview
    {
        public string ipStr { get; set; }
        public string macStr { get; set; }
        public string typeStr { get; set; }
    }

    //Collector
    internal class ArpTableOperate
    {
        /// <summary>
        /// Mirrors the native row layout: four ints around an 8-byte inline array, 24 bytes in all,
        /// which is the stride used to walk the table.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MIB_IPNETROW
        {
            public int Index;
            public int PhysAddrLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] PhysAddr;
            /// <summary>
            /// IPv4 address in network byte order; ipstr relies on this to read octets from the raw
            /// bytes.
            /// </summary>
            public int Addr;
            public int Type;
        }
        
        [System.Runtime.InteropServices.DllImport("iphlpapi.dll", EntryPoint = "GetIpNetTable")]
        private static extern int GetIpNetTable(IntPtr pTcpTable, ref int pdwSize, bool bOrder);

        [System.Runtime.InteropServices.DllImport("iphlpapi.dll", EntryPoint = "DeleteIpNetEntry")]
        private static extern int DeleteIpNetEntry(ref MIB_IPNETROW pArpEntry);

        /// <summary>
        /// Sends one echo with a 2000 ms timeout and returns 0 on success or -1 for any other
        /// status, printing details to the console either way.
        /// </summary>
        public int SendEcho(string ipAddr)
        {
            using System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
            
            System.Net.NetworkInformation.PingReply pingReply;

            options.DontFragment = false;

            string data = "Exist Check for ST101";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            int timeout = 2000;

            pingReply = ping.Send(ipAddr, timeout, buffer, options);

            if (pingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                Console.WriteLine("Address: {0}", pingReply.Address.ToString());
                Console.WriteLine("RoundTrip time: {0}", pingReply.RoundtripTime);
                Console.WriteLine("Time to live: {0}", pingReply.Options.Ttl);
                Console.WriteLine("Don't fragment: {0}", pingReply.Options.DontFragment);
                Console.WriteLine("Buffer size: {0}", pingReply.Buffer.Length);

                return 0;
            }
            else
            {
                Console.WriteLine("Status: {0}", pingReply.Status.ToString());

                return -1;
            }
        }
        /// <summary>
        /// Runs cmd through the command interpreter named by ComSpec using /c, so the shell exits
        /// once the command finishes, then prints whatever the command wrote to standard output.
        /// </summary>
        public void ArpTableDelCmd(string cmd)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardInput = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.Arguments = "/c " + cmd;
            proc.StartInfo.Verb = "runas";
            proc.Start();
            // Standard output is read to the end before WaitForExit, so a child that fills the
            // pipe buffer cannot block while this process waits on it.
            string cmdResult = proc.StandardOutput.ReadToEnd();
            proc.WaitForExit();
            proc.Close();
            Console.WriteLine(cmdResult);

        }
        /// <summary>
        /// Tries to delete every ARP entry in the table, one row at a time; rows that fail to
        /// delete are skipped silently, and only successes are printed.
        /// </summary>
        public void ArpTableDel()
        {
            int iSize = 0;
            // With a null buffer the call only writes the required byte size into iSize, which the
            // second call then fills.
            GetIpNetTable(IntPtr.Zero, ref iSize, true);

            IntPtr pArpTable = Marshal.AllocHGlobal(iSize);

            if ((GetIpNetTable(pArpTable, ref iSize, true)) == 0)
            {
                // The buffer starts with a 4-byte row count, so the first row begins at offset 4.
                IntPtr TablePtr = System.IntPtr.Add(pArpTable, 4);

                for (int i = 0; i < Marshal.ReadInt32(pArpTable); i++)
                {
                    MIB_IPNETROW arpentry = (MIB_IPNETROW)System.Runtime.InteropServices.Marshal.PtrToStructure(TablePtr, typeof(MIB_IPNETROW));

                    int ret = DeleteIpNetEntry(ref arpentry);
                    if (ret == 0)
                    {
                        Console.WriteLine(string.Format("Interface:{0} {1,-15}を削除しました", arpentry.Index, ipstr(arpentry.Addr)));
                    }

                    TablePtr = IntPtr.Add(TablePtr, Marshal.SizeOf(typeof(MIB_IPNETROW)));
                }
            }
            Marshal.FreeHGlobal(pArpTable);
        }

        /// <summary>
        /// Appends to arp the rows whose MAC contains the configured search_mac, or one of the four
        /// default patterns when search_mac is empty, excluding rows with an empty or type-2 label.
        /// </summary>
        public void ArpTableGet(List<ArpTable> arp)
        {
            List<MIB_IPNETROW> list = new List<MIB_IPNETROW>();

            int iSize = 0;
            GetIpNetTable(IntPtr.Zero, ref iSize, true);

            IntPtr pArpTable = Marshal.AllocHGlobal(iSize);

            if ((GetIpNetTable(pArpTable, ref iSize, true)) == 0)
            {
                int num = Marshal.ReadInt32(pArpTable);

                IntPtr TablePtr = System.IntPtr.Add(pArpTable, 4);

                for (int i = 0; i < num; i++)
                {
                    list.Add((MIB_IPNETROW)Marshal.PtrToStructure(TablePtr, typeof(MIB_IPNETROW)));
                    TablePtr = System.IntPtr.Add(TablePtr, System.Runtime.InteropServices.Marshal.SizeOf(typeof(MIB_IPNETROW)));
                }
            }
            Marshal.FreeHGlobal(pArpTable);


            // Looping over groups and then re-filtering by key emits the rows interface by
            // interface, with groups in order of first appearance.
            foreach (var group in list.GroupBy(x => x.Index))
            {
                foreach (var gp in list.Where(x => x.Index == group.Key))
                {
                    // The IP is padded to 15 characters and then stripped again below; splitting
                    // on commas is safe because neither the IP nor the MAC contains one.
                    string[] str = string.Format("{0,-15},{1},{2}",
                            ipstr(gp.Addr), macstr(gp.PhysAddr), typeStr[gp.Type])
                            .Split(',');

                    //指定MACのみ格納
                    ArpTable arpWk = new ArpTable();
                    if( SIPManager.LocalSetting.search_mac.Length != 0 )
                    {
                        if (str[1].Contains(SIPManager.LocalSetting.search_mac))
                        {
                            arpWk.ipStr = str[0].Replace(" ", "");
                            arpWk.macStr = str[1];
                            arpWk.typeStr = str[2];

                            // Type 0 maps to the empty label in typeStr, so such rows are dropped
                            // here.
                            if (string.IsNullOrEmpty(arpWk.typeStr))
                                continue;

                            // typeStr[2] is the label for type 2; these rows are skipped, while
                            // static and dynamic rows are kept.
                            if (arpWk.typeStr.Equals("無効")) //static is valid
                                continue;

                            arp.Add(arpWk);

                        }

                    }
                    else
                    {
                        // A MAC is kept if it contains any of the four default patterns.
                        if (str[1].Contains(SIPManager.LocalSetting.SEARCH_MAC_DEFAULT1) ||
                           str[1].Contains(SIPManager.LocalSetting.SEARCH_MAC_DEFAULT2) ||
                           str[1].Contains(SIPManager.LocalSetting.SEARCH_MAC_DEFAULT3) ||
                           str[1].Contains(SIPManager.LocalSetting.SEARCH_MAC_DEFAULT4))
                        {
                            arpWk.ipStr = str[0].Replace(" ", "");
                            arpWk.macStr = str[1];
                            arpWk.typeStr = str[2];

                            if (string.IsNullOrEmpty(arpWk.typeStr))
                                continue;

                            if (arpWk.typeStr.Equals("無効")) //static is valid
                                continue;

                            arp.Add(arpWk);

                        }
                    }
                }

            }
        }
        /// <summary>
        /// Appends the IP of every ARP row to ipList in the same interface-grouped order as
        /// ArpTableGet, with no MAC or type filtering.
        /// </summary>
        public void IPTableGet(List<string> ipList)
        {
            List<MIB_IPNETROW> list = new List<MIB_IPNETROW>();

            int iSize = 0;
            GetIpNetTable(IntPtr.Zero, ref iSize, true);

            IntPtr pArpTable = Marshal.AllocHGlobal(iSize);

            if ((GetIpNetTable(pArpTable, ref iSize, true)) == 0)
            {
                int num = Marshal.ReadInt32(pArpTable);

                IntPtr TablePtr = System.IntPtr.Add(pArpTable, 4);

                for (int i = 0; i < num; i++)
                {
                    list.Add((MIB_IPNETROW)Marshal.PtrToStructure(TablePtr, typeof(MIB_IPNETROW)));
                    TablePtr = System.IntPtr.Add(TablePtr, System.Runtime.InteropServices.Marshal.SizeOf(typeof(MIB_IPNETROW)));
                }
            }
            Marshal.FreeHGlobal(pArpTable);

            foreach (var group in list.GroupBy(x => x.Index))
            {
                foreach (var gp in list.Where(x => x.Index == group.Key))
                {
                    string[] str = string.Format("{0,-15},{1},{2}",
                            ipstr(gp.Addr), macstr(gp.PhysAddr), typeStr[gp.Type])
                            .Split(',');

                    ArpTable arpWk = new ArpTable();
                    arpWk.ipStr = str[0].Replace(" ", "");
                    ipList.Add(arpWk.ipStr);

                }

            }
        }
        /// <summary>
        /// Formats only the first six of the eight PhysAddr bytes, for example 0,1A,2B,3C,4D,5E
        /// gives 00-1a-2b-3c-4d-5e; PhysAddrLen is not consulted.
        /// </summary>
        private string macstr(byte[] m)
        {
            return string.Format("{0:x2}-{1:x2}-{2:x2}-{3:x2}-{4:x2}-{5:x2}", m[0], m[1], m[2], m[3], m[4], m[5]);
        }
        private string ipstr(int addr)
        {
            byte[] bytes = BitConverter.GetBytes(addr);
            return string.Format("{0}.{1}.{2}.{3}", bytes[0], bytes[1], bytes[2], bytes[3]);
        }
        /// <summary>
        /// Indexed directly by MIB_IPNETROW.Type, so entries 0 to 4 line up with type codes 0 to 4.
        /// </summary>
        private static string[] typeStr = { "", "その他", "無効", "動的", "静的" };
    }
}
