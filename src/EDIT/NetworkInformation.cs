/*
 * Holds one phone's network settings as text properties, each of which calls NotifyPropertyChanged
 * only when an assignment actually changes its value. The constructor sets every setting to an
 * empty string. Update pulls settings from another instance of the same type and flags the target
 * with IsChangedValue. Clone builds a separate instance carrying every setting plus the inherited
 * identity fields, and IsUpdate tells whether any setting differs from a reference instance.
 * Update's paste mode keeps the target's own MAC address, extension and IP address while taking
 * all other settings from the source.
 */
namespace SIPManager.EDIT
{
    /// <summary>
    /// NetworkInformation Class
    /// </summary>
    public class NetworkInformation : PhoneBase
    {
        #region Property
        /// <summary>
        /// The backing field starts as string.Empty, so a new instance holds no null here unless
        /// null is later assigned through the setter or copied from a source that holds it.
        /// </summary>
        private string dhcpValue = string.Empty;
        /// <summary>
        /// Every property in this class follows the same pattern: a plain string with no parsing or
        /// range check, so any text, including an empty string, is stored exactly as given.
        /// </summary>
        public string dhcp
        {
            get
            {
                return dhcpValue;
            }
            set
            {
                // The string != operator compares contents, so assigning equal text does nothing.
                // For example, setting "1" on a new instance stores it and calls
                // NotifyPropertyChanged("dhcp"), while setting "1" a second time does neither.
                if (value != dhcpValue)
                {
                    dhcpValue = value;
                    // The string passed must match the property name exactly, because it is the
                    // only place the change is identified. Each setter in this file passes its own
                    // name.
                    NotifyPropertyChanged("dhcp");
                }
            }
        }
        private string ipadrValue = string.Empty;
        /// <summary>
        /// IsUpdate compares ipadr, but Update copies it only outside paste mode. After a paste,
        /// the target keeps its own address, and IsUpdate against the source reports a difference
        /// whenever the two addresses differ.
        /// </summary>
        public string ipadr
        {
            get
            {
                return ipadrValue;
            }
            set
            {
                if (value != ipadrValue)
                {
                    ipadrValue = value;
                    NotifyPropertyChanged("ipadr");
                }
            }
        }
        private string subnetmaskValue = string.Empty;
        public string subnetmask
        {
            get
            {
                return subnetmaskValue;
            }
            set
            {
                if (value != subnetmaskValue)
                {
                    subnetmaskValue = value;
                    NotifyPropertyChanged("subnetmask");
                }
            }
        }
        private string gwadrValue = string.Empty;
        public string gwadr
        {
            get
            {
                return gwadrValue;
            }
            set
            {
                if (value != gwadrValue)
                {
                    gwadrValue = value;
                    NotifyPropertyChanged("gwadr");
                }
            }
        }
        private string dns_1Value = string.Empty;
        public string dns_1
        {
            get
            {
                return dns_1Value;
            }
            set
            {
                if (value != dns_1Value)
                {
                    dns_1Value = value;
                    NotifyPropertyChanged("dns_1");
                }
            }
        }
        private string dns_2Value = string.Empty;
        public string dns_2
        {
            get
            {
                return dns_2Value;
            }
            set
            {
                if (value != dns_2Value)
                {
                    dns_2Value = value;
                    NotifyPropertyChanged("dns_2");
                }
            }
        }
        private string sntp_adrValue = string.Empty;
        public string sntp_adr
        {
            get
            {
                return sntp_adrValue;
            }
            set
            {
                if (value != sntp_adrValue)
                {
                    sntp_adrValue = value;
                    NotifyPropertyChanged("sntp_adr");
                }
            }
        }
        private string tim_zoneValue = string.Empty;
        public string tim_zone
        {
            get
            {
                return tim_zoneValue;
            }
            set
            {
                if (value != tim_zoneValue)
                {
                    tim_zoneValue = value;
                    NotifyPropertyChanged("tim_zone");
                }
            }
        }
        private string broadcast_ttlValue = string.Empty;
        public string broadcast_ttl
        {
            get
            {
                return broadcast_ttlValue;
            }
            set
            {
                if (value != broadcast_ttlValue)
                {
                    broadcast_ttlValue = value;
                    NotifyPropertyChanged("broadcast_ttl");
                }
            }
        }
        private string etherValue = string.Empty;
        public string ether
        {
            get
            {
                return etherValue;
            }
            set
            {
                if (value != etherValue)
                {
                    etherValue = value;
                    NotifyPropertyChanged("ether");
                }
            }
        }
        private string pc_etherValue = string.Empty;
        public string pc_ether
        {
            get
            {
                return pc_etherValue;
            }
            set
            {
                if (value != pc_etherValue)
                {
                    pc_etherValue = value;
                    NotifyPropertyChanged("pc_ether");
                }
            }
        }
        private string use_vlanValue = string.Empty;
        public string use_vlan
        {
            get
            {
                return use_vlanValue;
            }
            set
            {
                if (value != use_vlanValue)
                {
                    use_vlanValue = value;
                    NotifyPropertyChanged("use_vlan");
                }
            }
        }
        /// <summary>
        /// The two VLAN ids and two priorities are stored as independent strings. Nothing here ties
        /// an id to its priority or consults use_vlan before a value is accepted.
        /// </summary>
        private string vlan_id0Value = string.Empty;
        public string vlan_id0
        {
            get
            {
                return vlan_id0Value;
            }
            set
            {
                if (value != vlan_id0Value)
                {
                    vlan_id0Value = value;
                    NotifyPropertyChanged("vlan_id0");
                }
            }
        }
        private string vlan_id1Value = string.Empty;
        public string vlan_id1
        {
            get
            {
                return vlan_id1Value;
            }
            set
            {
                if (value != vlan_id1Value)
                {
                    vlan_id1Value = value;
                    NotifyPropertyChanged("vlan_id1");
                }
            }
        }
        private string vlan_priority0Value = string.Empty;
        public string vlan_priority0
        {
            get
            {
                return vlan_priority0Value;
            }
            set
            {
                if (value != vlan_priority0Value)
                {
                    vlan_priority0Value = value;
                    NotifyPropertyChanged("vlan_priority0");
                }
            }
        }
        private string vlan_priority1Value = string.Empty;
        public string vlan_priority1
        {
            get
            {
                return vlan_priority1Value;
            }
            set
            {
                if (value != vlan_priority1Value)
                {
                    vlan_priority1Value = value;
                    NotifyPropertyChanged("vlan_priority1");
                }
            }
        }
        private string packet_qosValue = string.Empty;
        public string packet_qos
        {
            get
            {
                return packet_qosValue;
            }
            set
            {
                if (value != packet_qosValue)
                {
                    packet_qosValue = value;
                    NotifyPropertyChanged("packet_qos");
                }
            }
        }
        private string signaling_qosValue = string.Empty;
        public string signaling_qos
        {
            get
            {
                return signaling_qosValue;
            }
            set
            {
                if (value != signaling_qosValue)
                {
                    signaling_qosValue = value;
                    NotifyPropertyChanged("signaling_qos");
                }
            }
        }
        private string autoconfigValue = string.Empty;
        public string autoconfig
        {
            get
            {
                return autoconfigValue;
            }
            set
            {
                if (value != autoconfigValue)
                {
                    autoconfigValue = value;
                    NotifyPropertyChanged("autoconfig");
                }
            }
        }
        private string config_addrValue = string.Empty;
        public string config_addr
        {
            get
            {
                return config_addrValue;
            }
            set
            {
                if (value != config_addrValue)
                {
                    config_addrValue = value;
                    NotifyPropertyChanged("config_addr");
                }
            }
        }
        private string config_infoValue = string.Empty;
        public string config_info
        {
            get
            {
                return config_infoValue;
            }
            set
            {
                if (value != config_infoValue)
                {
                    config_infoValue = value;
                    NotifyPropertyChanged("config_info");
                }
            }
        }
        private string config_urlValue = string.Empty;
        public string config_url
        {
            get
            {
                return config_urlValue;
            }
            set
            {
                if (value != config_urlValue)
                {
                    config_urlValue = value;
                    NotifyPropertyChanged("config_url");
                }
            }
        }
        private string firmware_updataValue = string.Empty;
        /// <summary>
        /// The property name is used as it stands by every member here, including the string passed
        /// to NotifyPropertyChanged. Renaming the property therefore means changing that string
        /// too.
        /// </summary>
        public string firmware_updata
        {
            get
            {
                return firmware_updataValue;
            }
            set
            {
                if (value != firmware_updataValue)
                {
                    firmware_updataValue = value;
                    NotifyPropertyChanged("firmware_updata");
                }
            }
        }
        private string stun_clientValue = string.Empty;
        public string stun_client
        {
            get
            {
                return stun_clientValue;
            }
            set
            {
                if (value != stun_clientValue)
                {
                    stun_clientValue = value;
                    NotifyPropertyChanged("stun_client");
                }
            }
        }
        private string stun_adrValue = string.Empty;
        public string stun_adr
        {
            get
            {
                return stun_adrValue;
            }
            set
            {
                if (value != stun_adrValue)
                {
                    stun_adrValue = value;
                    NotifyPropertyChanged("stun_adr");
                }
            }
        }
        private string stun_portValue = string.Empty;
        public string stun_port
        {
            get
            {
                return stun_portValue;
            }
            set
            {
                if (value != stun_portValue)
                {
                    stun_portValue = value;
                    NotifyPropertyChanged("stun_port");
                }
            }
        }
        private string stun_keep_timeValue = string.Empty;
        public string stun_keep_time
        {
            get
            {
                return stun_keep_timeValue;
            }
            set
            {
                if (value != stun_keep_timeValue)
                {
                    stun_keep_timeValue = value;
                    NotifyPropertyChanged("stun_keep_time");
                }
            }
        }
#endregion

        #region Constructor
        /// <summary>
        /// NetworkInformation Constructor
        /// </summary>
        public NetworkInformation()
        {
            // Set to default value
            this.data_index = "";
            // The inherited identity fields are cleared before the settings, and they go through
            // whatever setters PhoneBase defines.
            this.mac_adr = "";
            this.item_no = "";
            this.extension = "";
            // Every backing field in this class already starts as string.Empty, so each of these
            // assignments finds an equal value and no property declared here calls
            // NotifyPropertyChanged during construction.
            this.dhcp = "";
            this.ipadr = "";
            this.subnetmask = "";
            this.gwadr = "";
            this.dns_1 = "";
            this.dns_2 = "";
            this.sntp_adr = "";
            this.tim_zone = "";
            this.broadcast_ttl = "";
            this.ether = "";
            this.pc_ether = "";
            this.use_vlan = "";
            this.vlan_id0 = "";
            this.vlan_id1 = "";
            this.vlan_priority0 = "";
            this.vlan_priority1 = "";
            this.packet_qos = "";
            this.signaling_qos = "";
            this.autoconfig = "";
            this.config_addr = "";
            this.config_info = "";
            this.config_url = "";
            this.firmware_updata = "";
            this.stun_client = "";
            this.stun_adr = "";
            this.stun_port = "";
            this.stun_keep_time = "";
        }
        #endregion

        #region public method
        /// <summary>
        /// Update from other instance
        /// </summary>
        /// <param name="obj">Class Instance</param>
        /// <param name="isCopyAndPaste"> Copy and Paste flag</param>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null source is ignored entirely: no field changes and IsChangedValue is left as it
            // was.
            if (obj != null)
            {
                // Only InvalidCastException is caught. Because the cast is the first statement, a
                // source of the wrong type throws before any field of this instance is written.
                try
                {
                    // The source must be a NetworkInformation. Another type throws the cast
                    // exception caught below.
                    NetworkInformation copy_src = (NetworkInformation)obj;
                    // With isCopyAndPaste true this block is skipped, so the target keeps its MAC
                    // address, extension and IP address and takes only the shared settings.
                    // data_index and item_no are copied in neither mode.
                    if(!isCopyAndPaste)
                    {
                        this.mac_adr = copy_src.mac_adr;
                        this.extension = copy_src.extension;
                        this.ipadr = copy_src.ipadr;
                    }
                    // Each assignment runs through the property setter, so NotifyPropertyChanged
                    // is called only for fields whose text differs from the source, in the order
                    // written here; copying from an identical instance notifies nothing.
                    this.dhcp = copy_src.dhcp;
                    this.subnetmask = copy_src.subnetmask;
                    this.gwadr = copy_src.gwadr;
                    this.dns_1 = copy_src.dns_1;
                    this.dns_2 = copy_src.dns_2;
                    this.sntp_adr = copy_src.sntp_adr;
                    this.tim_zone = copy_src.tim_zone;
                    this.broadcast_ttl = copy_src.broadcast_ttl;
                    this.ether = copy_src.ether;
                    this.pc_ether = copy_src.pc_ether;
                    this.use_vlan = copy_src.use_vlan;
                    this.vlan_id0 = copy_src.vlan_id0;
                    this.vlan_id1 = copy_src.vlan_id1;
                    this.vlan_priority0 = copy_src.vlan_priority0;
                    this.vlan_priority1 = copy_src.vlan_priority1;
                    this.packet_qos = copy_src.packet_qos;
                    this.signaling_qos = copy_src.signaling_qos;
                    this.autoconfig = copy_src.autoconfig;
                    this.config_addr = copy_src.config_addr;
                    this.config_info = copy_src.config_info;
                    this.config_url = copy_src.config_url;
                    this.firmware_updata = copy_src.firmware_updata;
                    this.stun_client = copy_src.stun_client;
                    this.stun_adr = copy_src.stun_adr;
                    this.stun_port = copy_src.stun_port;
                    this.stun_keep_time = copy_src.stun_keep_time;
                    // Set unconditionally once the copies finish, even when the source held the
                    // same values and no setter changed anything. It is not reached when the cast
                    // fails.
                    this.IsChangedValue = true;
                }
                catch(System.InvalidCastException e)
                {
                    // The exception is written to the console and not rethrown, so Update returns
                    // normally whether or not the copy happened.
                    System.Console.WriteLine(e.ToString());
                }
            }
        }
        /// <summary>
        /// Unlike Update, Clone also copies data_index and item_no, giving a duplicate that
        /// includes identity. The new instance shares the same string objects, which suffices
        /// because .NET strings are immutable.
        /// </summary>
        public override object Clone()
        {
            // The object initializer runs the constructor first, which sets every field to "", and
            // then assigns each listed property through its setter. A source whose dhcp is "1"
            // therefore makes the new instance call NotifyPropertyChanged("dhcp") once while it is
            // being built; empty fields trigger nothing.
            return new NetworkInformation
            {
                data_index = this.data_index,
                item_no = this.item_no,
                mac_adr = this.mac_adr,
                extension = this.extension,
                dhcp = this.dhcp,
                ipadr = this.ipadr,
                subnetmask = this.subnetmask,
                gwadr = this.gwadr,
                dns_1 = this.dns_1,
                dns_2 = this.dns_2,
                sntp_adr = this.sntp_adr,
                tim_zone = this.tim_zone,
                broadcast_ttl = this.broadcast_ttl,
                ether = this.ether,
                pc_ether = this.pc_ether,
                use_vlan = this.use_vlan,
                vlan_id0 = this.vlan_id0,
                vlan_id1 = this.vlan_id1,
                vlan_priority0 = this.vlan_priority0,
                vlan_priority1 = this.vlan_priority1,
                packet_qos = this.packet_qos,
                signaling_qos = this.signaling_qos,
                autoconfig = this.autoconfig,
                config_addr = this.config_addr,
                config_info = this.config_info,
                config_url = this.config_url,
                firmware_updata = this.firmware_updata,
                stun_client = this.stun_client,
                stun_adr = this.stun_adr,
                stun_port = this.stun_port,
                stun_keep_time = this.stun_keep_time
            };
        }
        #endregion

        #region private method
        /// <summary>
        /// Compare to copy source
        /// </summary>
        /// <param name="org">Source to be compared as a database</param>
        /// <returns>Compare result</returns>
        public bool IsUpdate(NetworkInformation org)
        {
            // The single '|' evaluates every comparison, so all of them run even after one finds a
            // difference. The combined result is non-zero if any IsDifference call reports 1.
            // Identity fields (data_index, item_no, mac_adr, extension) are not compared, so two
            // phones with equal settings but different identities count as unchanged. For example,
            // if only dns_2 differs, the whole expression is 1 and the method returns true.
            if ((IsDifference(this.dhcp, org.dhcp) |
                IsDifference(this.ipadr, org.ipadr) |                
                IsDifference(this.subnetmask, org.subnetmask) |
                IsDifference(this.gwadr, org.gwadr) |
                IsDifference(this.dns_1, org.dns_1) |
                IsDifference(this.dns_2, org.dns_2) |
                IsDifference(this.sntp_adr, org.sntp_adr) | 
                IsDifference(this.tim_zone, org.tim_zone) |
                IsDifference(this.broadcast_ttl, org.broadcast_ttl) |
                IsDifference(this.ether, org.ether) |
                IsDifference(this.pc_ether, org.pc_ether) |
                IsDifference(this.use_vlan, org.use_vlan) |
                IsDifference(this.vlan_id0, org.vlan_id0) |
                IsDifference(this.vlan_id1, org.vlan_id1) | 
                IsDifference(this.vlan_priority0, org.vlan_priority0) |
                IsDifference(this.vlan_priority1, org.vlan_priority1) |
                IsDifference(this.packet_qos, org.packet_qos) |
                IsDifference(this.signaling_qos, org.signaling_qos) |
                IsDifference(this.autoconfig, org.autoconfig) |
                IsDifference(this.config_addr, org.config_addr) |
                IsDifference(this.config_info, org.config_info) |
                IsDifference(this.config_url, org.config_url) |
                IsDifference(this.firmware_updata, org.firmware_updata) |
                IsDifference(this.stun_client, org.stun_client) |
                IsDifference(this.stun_adr, org.stun_adr) |
                IsDifference(this.stun_port, org.stun_port) | 
                IsDifference(this.stun_keep_time, org.stun_keep_time)) == 0
                )
            {
                // Reached only when the combined value is exactly 0, meaning no comparison
                // reported a difference. A null org never gets this far, because reading org.dhcp
                // throws NullReferenceException first.
                return false;
            }
            // Any non-zero combination, whether from one differing setting or many, lands here.
            // The result does not say which setting changed.
            return true;
        }

        #endregion
    }
}
