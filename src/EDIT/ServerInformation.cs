/*
 * Holds one phone's server and account settings as text properties, each calling
 * NotifyPropertyChanged only when its value changes. The constructor clears everything to empty
 * strings. Update copies the settings from another ServerInformation and sets IsChangedValue,
 * Clone duplicates them along with the identity fields, and IsUpdate reports whether any setting
 * differs from a reference instance. In paste mode Update keeps only the target's MAC address and
 * extension, so account values such as sip_id1 and sip_pwd1 move to the target in both modes.
 */
namespace SIPManager.EDIT
{
    /// <summary>
    /// ServerInformation Class
    /// </summary>
    public class ServerInformation : PhoneBase
    {
#region Property
        /// <summary>
        /// Same pattern as every property here: any text is stored without validation, and
        /// assigning equal text is ignored.
        /// </summary>
        private string registrarserverValue = string.Empty;
        public string registrarserver
        {
            get
            {
                return registrarserverValue;
            }
            set
            {
                if (value != registrarserverValue)
                {
                    registrarserverValue = value;
                    NotifyPropertyChanged("registrarserver");
                }
            }
        }

        private string addressmodeValue = string.Empty;
        public string addressmode
        {
            get
            {
                return addressmodeValue;
            }
            set
            {
                if (value != addressmodeValue)
                {
                    addressmodeValue = value;
                    NotifyPropertyChanged("addressmode");
                }
            }
        }

        private string incomingValue = string.Empty;
        public string incoming
        {
            get
            {
                return incomingValue;
            }
            set
            {
                if (value != incomingValue)
                {
                    incomingValue = value;
                    NotifyPropertyChanged("incoming");
                }
            }
        }
        /// <summary>
        /// This is distinct from the inherited extension field. extension_id is copied by Update in
        /// both modes and compared by IsUpdate, while extension is kept on paste and never
        /// compared.
        /// </summary>
        private string extension_idValue = string.Empty;
        public string extension_id
        {
            get
            {
                return extension_idValue;
            }
            set
            {
                if (value != extension_idValue)
                {
                    extension_idValue = value;
                    NotifyPropertyChanged("extension_id");
                }
            }
        }
        private string sip_id1Value = string.Empty;
        public string sip_id1
        {
            get
            {
                return sip_id1Value;
            }
            set
            {
                if (value != sip_id1Value)
                {
                    sip_id1Value = value;
                    NotifyPropertyChanged("sip_id1");
                }
            }
        }
        /// <summary>
        /// Stored and copied like every other setting; Update passes it from the source even in
        /// paste mode, and Clone carries it unchanged.
        /// </summary>
        private string sip_pwd1Value = string.Empty;
        public string sip_pwd1
        {
            get
            {
                return sip_pwd1Value;
            }
            set
            {
                if (value != sip_pwd1Value)
                {
                    sip_pwd1Value = value;
                    NotifyPropertyChanged("sip_pwd1");
                }
            }
        }
        private string ca_ipadrValue = string.Empty;
        public string ca_ipadr
        {
            get
            {
                return ca_ipadrValue;
            }
            set
            {
                if (value != ca_ipadrValue)
                {
                    ca_ipadrValue = value;
                    NotifyPropertyChanged("ca_ipadr");
                }
            }
        }
        private string ip_ca2Value = string.Empty;
        public string ip_ca2
        {
            get
            {
                return ip_ca2Value;
            }
            set
            {
                if (value != ip_ca2Value)
                {
                    ip_ca2Value = value;
                    NotifyPropertyChanged("ip_ca2");
                }
            }
        }
        private string domainValue = string.Empty;
        public string domain
        {
            get
            {
                return domainValue;
            }
            set
            {
                if (value != domainValue)
                {
                    domainValue = value;
                    NotifyPropertyChanged("domain");
                }
            }
        }
        private string dispValue = string.Empty;
        public string disp
        {
            get
            {
                return dispValue;
            }
            set
            {
                if (value != dispValue)
                {
                    dispValue = value;
                    NotifyPropertyChanged("disp");
                }
            }
        }
        private string startup_unregValue = string.Empty;
        public string startup_unreg
        {
            get
            {
                return startup_unregValue;
            }
            set
            {
                if (value != startup_unregValue)
                {
                    startup_unregValue = value;
                    NotifyPropertyChanged("startup_unreg");
                }
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// ServerInformation Constructor
        /// </summary>
        public ServerInformation()
        {
            // Set to default value
            this.data_index = "";
            // Because the fields already start as string.Empty, these assignments find equal
            // values, and none of the properties declared in this class calls
            // NotifyPropertyChanged.
            this.item_no = "";
            this.extension = "";
            this.registrarserver = "";
            this.addressmode = "";
            this.incoming = "";
            this.extension_id = "";
            this.extension = "";
            this.sip_id1 = "";
            this.sip_pwd1 = "";
            this.ca_ipadr = "";
            this.ip_ca2 = "";
            this.domain = "";
            this.disp = "";
            this.startup_unreg = "";
            
        }
        #endregion

        #region public method
        /// <summary>
        /// Update from other instance
        /// </summary>
        /// <param name="obj">Class Instance</param>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // Nothing happens for a null source, and IsChangedValue keeps its value.
            if (obj != null)
            {
                try
                {
                    // The source must be a ServerInformation. Another type throws the cast
                    // exception caught below.
                    ServerInformation copy_src = (ServerInformation)obj;
                    // Only the MAC address and extension are kept in paste mode. data_index and
                    // item_no are not copied in either mode.
                    if (!isCopyAndPaste)
                    {
                        this.mac_adr = copy_src.mac_adr;
                        this.extension = copy_src.extension;
                    }
                    // Each assignment goes through its setter, so only fields whose text differs
                    // from the source call NotifyPropertyChanged.
                    this.incoming = copy_src.incoming;
                    this.extension_id = copy_src.extension_id;    
                    this.registrarserver = copy_src.registrarserver;
                    this.addressmode = copy_src.addressmode;
                    this.sip_id1 = copy_src.sip_id1;
                    this.sip_pwd1 = copy_src.sip_pwd1;                     
                    this.ca_ipadr = copy_src.ca_ipadr;
                    this.ip_ca2 = copy_src.ip_ca2;
                    this.domain = copy_src.domain;
                    this.disp = copy_src.disp;
                    this.startup_unreg = copy_src.startup_unreg;

                    // Marked after every completed copy, even if all values were already equal.
                    this.IsChangedValue = true;
                }
                catch(System.InvalidCastException e)
                {
                    // The exception is logged and swallowed. A source of the wrong type leaves
                    // this instance unchanged, because the cast comes before every assignment.
                    System.Console.WriteLine(e.ToString());
                }
            }
        }
        /// <summary>
        /// Unlike Update, Clone copies data_index and item_no too, and the constructor's empty
        /// values are overwritten by the initializer.
        /// </summary>
        public override object Clone()
        {
            return new ServerInformation
            {
                data_index = this.data_index,
                item_no = this.item_no,
                mac_adr = this.mac_adr,
                extension = this.extension,
                registrarserver = this.registrarserver,
                addressmode = this.addressmode,
                incoming = this.incoming,
                extension_id = this.extension_id,
                sip_id1 = this.sip_id1,
                sip_pwd1 = this.sip_pwd1,
                ca_ipadr = this.ca_ipadr,
                ip_ca2 = this.ip_ca2,
                domain = this.domain,
                disp = this.disp,
                startup_unreg = this.startup_unreg
            };
        }
        #endregion

        #region private method
        /// <summary>
        /// Compare to copy source
        /// </summary>
        /// <param name="org">Source to be compared as a database</param>
        /// <returns>Compare result</returns>
        public bool IsUpdate(ServerInformation org)
        {
            // The single '|' runs every comparison, and the result is non-zero if any one differs.
            // Identity fields are left out, so pasting onto a phone with another MAC address or
            // extension does not count as a difference by itself.
            if ((IsDifference(this.registrarserver, org.registrarserver) |
                IsDifference(this.addressmode, org.addressmode) |
                IsDifference(this.incoming, org.incoming) |
                IsDifference(this.extension_id, org.extension_id) |
                IsDifference(this.sip_id1, org.sip_id1) |
                IsDifference(this.sip_pwd1, org.sip_pwd1) |
                IsDifference(this.ca_ipadr, org.ca_ipadr) |
                IsDifference(this.ip_ca2, org.ip_ca2) |
                IsDifference(this.domain, org.domain) |
                IsDifference(this.disp, org.disp) |
                IsDifference(this.startup_unreg, org.startup_unreg)) == 0
                )
            {
                // Only an exact 0 means all eleven settings matched. A null org throws before this
                // point.
                return false;
            }
            // Any non-zero result lands here, with no indication of which setting differed.
            return true;
        }

        #endregion
    }
}
