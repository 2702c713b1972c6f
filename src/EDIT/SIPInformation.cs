/*
 * Holds one phone's SIP settings as text properties that call NotifyPropertyChanged only on a real
 * change. Unlike the network settings, each setting gets a non-empty default in the constructor,
 * so a new instance already carries a full set of values. Update copies every setting from another
 * SipInformation and marks the target with IsChangedValue, keeping the target's MAC address and
 * extension in paste mode. Clone duplicates all settings together with data_index and item_no, and
 * IsUpdate reports whether any of the sixteen settings differs from a reference instance.
 */
namespace SIPManager.EDIT
{
    /// <summary>
    /// SIPInformation Class
    /// </summary>
    public class SipInformation : PhoneBase
    {
        #region Property
        /// <summary>
        /// The field starts empty, but the constructor replaces it with "3600", so a constructed
        /// instance holds the empty value only if a caller later assigns it.
        /// </summary>
        private string registrartimeValue = string.Empty;
        public string registrartime
        {
            get
            {
                return registrartimeValue;
            }
            set
            {
                // The comparison is by content: assigning "3600" to a property already holding
                // "3600" neither stores nor notifies. Every setter in this class behaves the same
                // way.
                if (value != registrartimeValue)
                {
                    registrartimeValue = value;
                    NotifyPropertyChanged("registrartime");
                }
            }
        }
        private string invite_timeoutValue = string.Empty;
        public string invite_timeout
        {
            get
            {
                return invite_timeoutValue;
            }
            set
            {
                if (value != invite_timeoutValue)
                {
                    invite_timeoutValue = value;
                    NotifyPropertyChanged("invite_timeout");
                }
            }
        }
        private string sipfirstValue = string.Empty;
        public string sipfirst
        {
            get
            {
                return sipfirstValue;
            }
            set
            {
                if (value != sipfirstValue)
                {
                    sipfirstValue = value;
                    NotifyPropertyChanged("sipfirst");
                }
            }
        }
        private string sip_intervalValue = string.Empty;
        public string sip_interval
        {
            get
            {
                return sip_intervalValue;
            }
            set
            {
                if (value != sip_intervalValue)
                {
                    sip_intervalValue = value;
                    NotifyPropertyChanged("sip_interval");
                }
            }
        }
        private string use_sessionValue = string.Empty;
        public string use_session
        {
            get
            {
                return use_sessionValue;
            }
            set
            {
                if (value != use_sessionValue)
                {
                    use_sessionValue = value;
                    NotifyPropertyChanged("use_session");
                }
            }
        }
        private string session_timerValue = string.Empty;
        public string session_timer
        {
            get
            {
                return session_timerValue;
            }
            set
            {
                if (value != session_timerValue)
                {
                    session_timerValue = value;
                    NotifyPropertyChanged("session_timer");
                }
            }
        }
        private string sip_proxy_portValue = string.Empty;
        public string sip_proxy_port
        {
            get
            {
                return sip_proxy_portValue;
            }
            set
            {
                if (value != sip_proxy_portValue)
                {
                    sip_proxy_portValue = value;
                    NotifyPropertyChanged("sip_proxy_port");
                }
            }
        }
        /// <summary>
        /// This is kept separate from sip_proxy_port even though both default to "5060". Each
        /// notifies under its own name, and IsUpdate compares them separately.
        /// </summary>
        private string sip_local_portValue = string.Empty;
        public string sip_local_port
        {
            get
            {
                return sip_local_portValue;
            }
            set
            {
                if (value != sip_local_portValue)
                {
                    sip_local_portValue = value;
                    NotifyPropertyChanged("sip_local_port");
                }
            }
        }
        /// <summary>
        /// The minimum and maximum are stored independently as text. Nothing here checks that the
        /// minimum, "4000" by default, stays below the maximum, "7000" by default.
        /// </summary>
        private string rtp_rtcp_port_minValue = string.Empty;
        public string rtp_rtcp_port_min
        {
            get
            {
                return rtp_rtcp_port_minValue;
            }
            set
            {
                if (value != rtp_rtcp_port_minValue)
                {
                    rtp_rtcp_port_minValue = value;
                    NotifyPropertyChanged("rtp_rtcp_port_min");
                }
            }
        }
        private string rtp_rtcp_port_maxValue = string.Empty;
        public string rtp_rtcp_port_max
        {
            get
            {
                return rtp_rtcp_port_maxValue;
            }
            set
            {
                if (value != rtp_rtcp_port_maxValue)
                {
                    rtp_rtcp_port_maxValue = value;
                    NotifyPropertyChanged("rtp_rtcp_port_max");
                }
            }
        }
        private string trans_timesValue = string.Empty;
        public string trans_times
        {
            get
            {
                return trans_timesValue;
            }
            set
            {
                if (value != trans_timesValue)
                {
                    trans_timesValue = value;
                    NotifyPropertyChanged("trans_times");
                }
            }
        }
        private string trans_line_timesValue = string.Empty;
        public string trans_line_times
        {
            get
            {
                return trans_line_timesValue;
            }
            set
            {
                if (value != trans_line_timesValue)
                {
                    trans_line_timesValue = value;
                    NotifyPropertyChanged("trans_line_times");
                }
            }
        }
        private string sip_re_subscribeValue = string.Empty;
        public string sip_re_subscribe
        {
            get
            {
                return sip_re_subscribeValue;
            }
            set
            {
                if (value != sip_re_subscribeValue)
                {
                    sip_re_subscribeValue = value;
                    NotifyPropertyChanged("sip_re_subscribe");
                }
            }
        }
        private string remote_party_idValue = string.Empty;
        public string remote_party_id
        {
            get
            {
                return remote_party_idValue;
            }
            set
            {
                if (value != remote_party_idValue)
                {
                    remote_party_idValue = value;
                    NotifyPropertyChanged("remote_party_id");
                }
            }
        }
        private string recv_cancelValue = string.Empty;
        public string recv_cancel
        {
            get
            {
                return recv_cancelValue;
            }
            set
            {
                if (value != recv_cancelValue)
                {
                    recv_cancelValue = value;
                    NotifyPropertyChanged("recv_cancel");
                }
            }
        }
        private string chk_hold200sdpValue = string.Empty;
        public string chk_hold200sdp
        {
            get
            {
                return chk_hold200sdpValue;
            }
            set
            {
                if (value != chk_hold200sdpValue)
                {
                    chk_hold200sdpValue = value;
                    NotifyPropertyChanged("chk_hold200sdp");
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// SipInformation Constructor
        /// </summary>
        public SipInformation()
        {
            // Set to default value
            this.data_index = "";
            // The identity fields are cleared to "" before the settings receive their defaults.
            this.item_no = "";
            this.mac_adr = "";
            this.extension = "";
            // Each default differs from the empty initial value, so every one of these sixteen
            // assignments calls NotifyPropertyChanged once during construction.
            this.registrartime = "3600";
            this.invite_timeout = "180";
            this.sipfirst = "0";
            this.sip_interval ="4";
            this.use_session = "0";
            this.session_timer = "300";
            this.sip_proxy_port = "5060";
            this.sip_local_port ="5060";
            this.rtp_rtcp_port_min = "4000";
            this.rtp_rtcp_port_max ="7000";
            this.trans_times = "4";
            this.trans_line_times = "4";
            this.sip_re_subscribe = "0";
            this.remote_party_id = "0";
            this.recv_cancel = "0";
            // chk_hold200sdp is the only setting here whose default is "1".
            this.chk_hold200sdp = "1";
        }
        #endregion

        #region public method
        /// <summary>
        /// Update from other instance
        /// </summary>
        /// <param name="obj">Class Instance</param>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null source leaves this instance, including IsChangedValue, unchanged.
            if (obj != null)
            {
                // The cast is the first statement, so a source of another type throws before any
                // field is written, and the catch below handles it.
                try
                {
                    // The source must be a SipInformation. Another type throws the cast
                    // exception caught below.
                    SipInformation copy_src = (SipInformation)obj;
                    // In paste mode the target keeps its own MAC address and extension, while
                    // every setting below is copied in both modes. data_index and item_no are
                    // never copied by Update.
                    if(!isCopyAndPaste)
                    {
                        this.mac_adr = copy_src.mac_adr;
                        this.extension = copy_src.extension;
                    }
                    // The setters decide what notifies: only settings whose text differs from the
                    // source call NotifyPropertyChanged. For example, updating one default-built
                    // instance from another notifies nothing but still sets IsChangedValue.
                    this.registrartime = copy_src.registrartime;
                    this.invite_timeout = copy_src.invite_timeout;
                    this.sipfirst = copy_src.sipfirst;
                    this.sip_interval = copy_src.sip_interval;
                    this.use_session = copy_src.use_session;
                    this.session_timer = copy_src.session_timer;
                    this.sip_proxy_port = copy_src.sip_proxy_port;
                    this.sip_local_port = copy_src.sip_local_port;
                    this.rtp_rtcp_port_min = copy_src.rtp_rtcp_port_min;
                    this.rtp_rtcp_port_max = copy_src.rtp_rtcp_port_max;
                    this.trans_times = copy_src.trans_times;
                    this.trans_line_times = copy_src.trans_line_times;
                    this.sip_re_subscribe = copy_src.sip_re_subscribe;
                    this.remote_party_id = copy_src.remote_party_id;
                    this.recv_cancel = copy_src.recv_cancel;
                    this.chk_hold200sdp = copy_src.chk_hold200sdp;
                    // Set after the copy whether or not any value actually changed.
                    this.IsChangedValue = true;
                }
                catch(System.InvalidCastException e)
                {
                    // The exception is logged and swallowed, so Update returns normally even when
                    // nothing was copied.
                    System.Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Copies all sixteen settings plus the four identity fields, so the clone matches this
        /// instance in every field this class assigns.
        /// </summary>
        public override object Clone()
        {
            // The constructor runs before the initializer, so each setting first receives its
            // default. A setting whose value equals that default, such as registrartime "3600",
            // causes no second NotifyPropertyChanged call, while a changed one such as
            // session_timer "600" causes one more.
            return new SipInformation
            {
                data_index = this.data_index,
                item_no = this.item_no,
                extension = this.extension,
                mac_adr = this.mac_adr,
                registrartime = this.registrartime,
                invite_timeout = this.invite_timeout,
                sipfirst = this.sipfirst,
                sip_interval = this.sip_interval,
                use_session = this.use_session,
                session_timer = this.session_timer,
                sip_proxy_port = this.sip_proxy_port,
                sip_local_port = this.sip_local_port,
                rtp_rtcp_port_min = this.rtp_rtcp_port_min,
                rtp_rtcp_port_max = this.rtp_rtcp_port_max,
                trans_times = this.trans_times,
                trans_line_times = this.trans_line_times,
                sip_re_subscribe = this.sip_re_subscribe,
                remote_party_id = this.remote_party_id,
                recv_cancel = this.recv_cancel,
                chk_hold200sdp = this.chk_hold200sdp
            };
        }

        #endregion

        #region private method
        /// <summary>
        /// Compare to copy source
        /// </summary>
        /// <param name="org">Source to be compared as a database</param>
        /// <returns>Compare result</returns>
        public bool IsUpdate(SipInformation org)
        {
            // The single '|' evaluates all sixteen comparisons, and the result is non-zero if any
            // one differs. The MAC address, extension, data_index and item_no are not compared.
            if ((IsDifference(this.registrartime, org.registrartime) |
                IsDifference(this.invite_timeout, org.invite_timeout) |
                IsDifference(this.sipfirst, org.sipfirst) |
                IsDifference(this.sip_interval, org.sip_interval) |
                IsDifference(this.use_session, org.use_session) |
                IsDifference(this.session_timer, org.session_timer) |
                IsDifference(this.sip_proxy_port, org.sip_proxy_port) |
                IsDifference(this.sip_local_port, org.sip_local_port) |
                IsDifference(this.rtp_rtcp_port_min, org.rtp_rtcp_port_min) | 
                IsDifference(this.rtp_rtcp_port_max, org.rtp_rtcp_port_max) |
                IsDifference(this.trans_times, org.trans_times) |
                IsDifference(this.trans_line_times, org.trans_line_times) |
                IsDifference(this.sip_re_subscribe, org.sip_re_subscribe) |
                IsDifference(this.remote_party_id, org.remote_party_id) |
                IsDifference(this.recv_cancel, org.recv_cancel) |
                IsDifference(this.chk_hold200sdp, org.chk_hold200sdp)) == 0
                )
            {
                // Only a combined value of exactly 0 means all sixteen settings matched. org must
                // not be null, since reading its properties would throw before this point.
                return false;
            }
            // Returned for any non-zero result; which setting differed is not reported.
            return true;
        }

        #endregion
    }
}
