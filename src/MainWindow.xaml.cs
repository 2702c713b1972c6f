/*
 * Manages a set of phones grouped by name. At startup it picks a local address from the first
 * usable Ethernet interface, loads an optional search MAC filter, creates the Group and Firm
 * folders, and binds twelve tabbed DataGrids to per-category collections held by the PhoneManager
 * singleton. Choosing a group in the list reads that group's phone files into PhoneManager and
 * rebuilds every tab. Edits happen in modal dialogs on a cloned row and are written back keyed by
 * the row's MAC address. Buttons that act on phones work only on the phone list tab: they gather
 * the selection as DataKey values and hand it to FtpRequestAsync or a sub-window. Unsaved changes
 * prompt a discard question before reloads, and FinishFlag makes sure the quit question is asked
 * only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using SIPManager.Data;
using SIPManager.EDIT;
using SIPManager.FILE;
using SIPManager.FUNCWINDOW;
using SIPManager.MDB;
using SIPManager.SUBWINDOW;
using SIPManager.TFTPsv;

namespace SIPManager
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Appended after two CR-LF pairs to the title and version in the version dialog, so it
        /// shows as a separate paragraph below them.
        /// </summary>
        private string Application_Copyright = "\r\n\r\nCopyright (C) 2025 CALNERA, INC.";

        /// <summary>
        /// Name of the group whose phones are loaded. It is set only in
        /// GroupListView_SelectionChanged and passed to search, read, write, firmware, address
        /// book, save and FTP settings, so it stays empty until a group has been picked.
        /// </summary>
        private string CurrentGroupName { get; set; } = string.Empty;

        /// <summary>
        /// MAC address of the row open in an edit dialog. The update methods pass it to
        /// PhoneManager as the lookup key, and it is reset to empty after every dialog closes,
        /// whether the dialog was accepted or not.
        /// </summary>
        private string CurrentEditKey { get; set; } = string.Empty;

        /// <summary>
        /// List index of the group last loaded, or -1 for none. GroupListView_SelectionChanged uses
        /// it both to ignore a reselection of the same index and to restore the selection when the
        /// user declines to discard changes.
        /// </summary>
        private int CurrentSelectedGroupIndex { get; set; } = -1;


        /// <summary>
        /// Row chosen as the copy source. Only one is kept, and it is non-null only while
        /// button_CopyAndPaste_Click decides what to do with the gathered rows.
        /// </summary>
        private ComStructure.DataKey? _copyData = null;

        /// <summary>
        /// Rows chosen as paste targets. The list is created on the first flagged row and set back
        /// to null by ClearCopyAndPasteData after each copy-and-paste attempt.
        /// </summary>
        private List<ComStructure.DataKey> _pasteDataList = null;


        /// <summary>
        /// True once quitting has been confirmed through the Finish menu or forced because no
        /// network device was found; Window_Closing then skips every prompt. MenuFinish_Click sets
        /// it back to false when the user declines.
        /// </summary>
        private bool FinishFlag = false;

        /// <summary>
        /// The steps run in dependency order. The PC address is set first because its result
        /// decides the forced close at the end, the folders exist before anything reads them, and
        /// InitContents creates the group data before dispGroupList binds it.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            SetPcAddress();
            SetSearchMac();
            // These are relative paths, so the folders are made under the process's current
            // directory; an existing folder is left as it is.
            SafeCreateDirectory(@".\Group");
            SafeCreateDirectory(@".\Firm");
            initMainWindow();
            InitContents();
            dispContents();
            dispGroupList();

            // IP取得に失敗した時
            if (LocalSetting.ip.ToString().Equals("0.0.0.0"))
            {
                DelayForceClose();
            }
        }

        /// <summary>
        /// Waits two seconds without blocking, then queues DoForceClose on the window's dispatcher
        /// so the message box and Close run on the UI thread. Because the method is async void, the
        /// constructor does not wait for it and no caller receives its exceptions.
        /// </summary>
        public async void DelayForceClose()
        {
            await Task.Delay(2000);
            await Dispatcher.BeginInvoke(new Action(DoForceClose), Array.Empty<object>());
        }

        private void DoForceClose()
        {
            // Only an OK button is offered. On OK, the flag is raised before Close so that
            // Window_Closing closes without asking about unsaved data or confirming the finish.
            if (MessageOutput.Error("有効なイーサネットデバイスがありません。\r\n設定を確認してください。\r\n（OKを押すと終了します。）",
                MessageOutput.CAPTION_ERROR,
                MessageBoxButton.OK,
                MessageBoxImage.Exclamation, 
                MessageBoxResult.OK) == MessageBoxResult.OK)
            {
                FinishFlag = true;
                Close();
            }
        }


        private void SetPcAddress()
        {
            bool IP_valid = false;
            // Set first so that a scan with no match leaves the sentinel value the constructor
            // tests for.
            LocalSetting.ip = IPAddress.Parse("0.0.0.0");
            String information = String.Empty;

            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                information += "----------\r\n";

                if ((ni.OperationalStatus == OperationalStatus.Up) &&
                    (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback) &&
                    (ni.NetworkInterfaceType != NetworkInterfaceType.Tunnel))
                {
                    if ((ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet) ||
                        (ni.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT))
                    {
                        System.Net.NetworkInformation.IPInterfaceProperties ip = ni.GetIPProperties();

                        if (ip != null)
                        {
                            foreach (UnicastIPAddressInformation ua in ip.UnicastAddresses)
                            {
                                if ((String.Format("{0}", ua.IPv4Mask) != "0.0.0.0"))
                                {
                                    LocalSetting.ip = ua.Address;
                                    IP_valid = true;
                                }
                            }
                        }
                    }
                }

                // Checked after each interface rather than inside the address loop. Later
                // interfaces are ignored once an address was taken, but the current interface's
                // address list is still walked to its end.
                if (IP_valid)
                {
                    break;
                }
            }

            // Diagnostic output to the console only; nothing in the window shows it.
            Console.WriteLine("LocalSetting.ip : " + LocalSetting.ip.ToString());
        }

        /// <summary>
        /// Loads an optional MAC filter from searchmac.txt in the current directory into
        /// LocalSetting.search_mac. The text is kept only if, after line breaks are removed and it
        /// is lowercased, it splits on '-' into exactly four hex fields, each within 0..255. Any
        /// other content, or a missing file, leaves the filter empty.
        /// </summary>
        private void SetSearchMac()
        {
            String filePath;
            filePath = @".\" + @"searchmac.txt";

            // Cleared up front so that every early return below leaves the filter empty rather
            // than holding a value from an earlier call.
            LocalSetting.search_mac = String.Empty;

            if (File.Exists(filePath))
            {
                // The whole file is read as one Shift_JIS value, so a second line is joined onto
                // the first once line breaks are stripped. For example, "00-11-22-33" followed by
                // a line "44" becomes "00-11-22-3344"; the last field parses to 13124 and fails
                // the range check.
                using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("Shift_JIS")))
                {
                    string readLine = sr.ReadToEnd().Replace("\r", string.Empty).Replace("\n", string.Empty).ToLower();

                    // For example, "0A-1B-2C-3D" plus CR-LF becomes "0a-1b-2c-3d". It splits into
                    // four parts that parse to 10, 27, 44 and 61, so that lowercase string is
                    // stored.
                    string[] parts = readLine.Split('-');
                    if (parts.Length == 4)
                    {
                        int a;
                        // HexNumber accepts bare hex digits without a 0x prefix. An empty field,
                        // as in "0a--2c-3d", fails here and returns with the filter still empty.
                        if (!int.TryParse(parts[0], System.Globalization.NumberStyles.HexNumber, null, out a))
                        {
                            return;
                        }

                        int b;
                        if (!int.TryParse(parts[1], System.Globalization.NumberStyles.HexNumber, null, out b))
                        {
                            return;
                        }

                        int c;
                        if (!int.TryParse(parts[2], System.Globalization.NumberStyles.HexNumber, null, out c))
                        {
                            return;
                        }

                        int d;
                        if (!int.TryParse(parts[3], System.Globalization.NumberStyles.HexNumber, null, out d))
                        {
                            return;
                        }

                        // The range check is needed because hex parsing into an int can produce
                        // negative or large values: "ffffffff" parses to -1 and "100" to 256, and
                        // both are rejected.
                        if (0 <= a && a <= 255 &&
                            0 <= b && b <= 255 &&
                            0 <= c && c <= 255 &&
                            0 <= d && d <= 255)
                        {
                            LocalSetting.search_mac = readLine;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the folder only when it is absent. When the folder already exists the method
        /// returns null, so callers cannot use the return value to reach an existing folder.
        /// </summary>
        public DirectoryInfo SafeCreateDirectory(string path)
        {
            return Directory.Exists(path) ? null : Directory.CreateDirectory(path);
        }

        // メイン画面を初期化
        private void initMainWindow()
        {
            // ウィンドウの最大化
            this.WindowState = WindowState.Maximized;

            // Sets the window-level font, which child controls inherit unless they set their own.
            this.FontFamily = new FontFamily(ComConst.FONT_NAME_BASE);
            this.FontSize = ComConst.FONT_SIZE_BASE;
            // For example, a title "X" and version "1.0" give "X Ver 1.0". FinishProc builds the
            // same text as the caption of the quit prompt.
            this.Title = LocalSetting.Application_Title + " Ver " + LocalSetting.Application_Ver;
        }

        /// <summary>
        /// Clears every tab grid and the group list, hooks column-resize clamping, and then has
        /// PhoneManager set up its group data. dispGroupList reads that data, so this must run
        /// first.
        /// </summary>
        private void InitContents()
        {
            TabUserInfo.lvTerminalInfo.Items.Clear();
            TabUserModeInfo.lvUserModeInfo.Items.Clear();
            TabNetworkInfo.lvNetworkInfo.Items.Clear();
            TabServerInfo.lvServerInfo.Items.Clear();
            TabSipInfo.lvSipInfo.Items.Clear();
            TabOutgoingInfo.lvOutgoingInfo.Items.Clear();
            TabIncomingInfo.lvIncomingInfo.Items.Clear();
            TabHoldInfo.lvHoldInfo.Items.Clear();
            TabProgramableKeyInfo.lvProgramableKeyInfo.Items.Clear();
            TabVoiceInfo.lvVoiceInfo.Items.Clear();
            TabInfoDispServerInfo.lvInfoDispServerInfo.Items.Clear();
            TabMaintenanceInfo.lvMaintenanceInfo.Items.Clear();

            // The final true (handledEventsToo) makes Thumb_DragDelta run even when the header
            // thumb has already marked the drag as handled; without it, widths would not be
            // clamped.
            TabUserInfo.lvTerminalInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabUserModeInfo.lvUserModeInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabNetworkInfo.lvNetworkInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabServerInfo.lvServerInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabSipInfo.lvSipInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabOutgoingInfo.lvOutgoingInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabIncomingInfo.lvIncomingInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabHoldInfo.lvHoldInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabProgramableKeyInfo.lvProgramableKeyInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabVoiceInfo.lvVoiceInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabInfoDispServerInfo.lvInfoDispServerInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            TabMaintenanceInfo.lvMaintenanceInfo.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);
            // The group list gets the same handler, so its column headers are clamped too.
            tvGroupTree.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);

            tvGroupTree.Items.Clear();
            // Builds PhoneManager's group data; dispGroupList, called later by the constructor,
            // binds the group list to it.
            PhoneManager.Instance.InitGroupData();
        }

        // コンテンツ表示
        private void dispContents(bool DbFlag = true) {
            // Each tab collection is rebuilt in turn from the same phone dictionary. If one
            // rebuild throws, the tabs after it keep their previous rows and a single error box is
            // shown.
            try {

                dispTabDataTable_Terminal();
                dispTabDataTable_UserMode();
                dispTabDataTable_Network();
                dispTabDataTable_Server();
                dispTabDataTable_Sip();
                dispTabDataTable_Outgoing();
                dispTabDataTable_Incoming();
                dispTabDataTable_Hold();
                dispTabDataTable_ProgramableKey();
                dispTabDataTable_Voice();
                dispTabDataTable_InfoDispServer();
                dispTabDataTable_Maintenance();

            } catch (Exception ex) {
                MessageOutput.Error("dispContents() Error : " + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }
        }
        
        /// <summary>
        /// Runs for every close. A second instance closes with no prompts. Otherwise, unless
        /// FinishFlag shows the close was already confirmed, it asks whether to discard unsaved
        /// changes and then whether to finish, and either No sets e.Cancel to keep the window open.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (App.isMultipleStartup)
            {
                return;
            }

            // 強制終了のときは質問はなし
            if (FinishFlag != true) //アプリの終了メニュー（クリックボタン）以外のケース（×で閉じれる、ALT＋F4で閉じれる）
            {
                if (PhoneManager.Instance.HasChangedValue())
                {
                    if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                        MessageOutput.CAPTION_CONFIRM,
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Asterisk, 
                        MessageBoxResult.No) == MessageBoxResult.No)
                    {
                        // Cancelling here keeps the window open without going on to the quit
                        // question.
                        e.Cancel = true;
                        return;
                    }
                }

                // FinishFlag is false on this path, so FinishProc only asks and does not call
                // Close again; a return of 1 means the user answered No.
                if (FinishProc(FinishFlag) == 1)
                {
                    e.Cancel = true;
                }
            }
        }

        private void MenuVersion_Click(object sender, RoutedEventArgs e)
        {
            MessageOutput.Version(string.Empty + LocalSetting.Application_Title + " Ver" + LocalSetting.Application_Ver + Application_Copyright, 
                MessageOutput.TITLE_VERSION_INFON,
                MessageBoxButton.OK,
                MessageBoxImage.None,
                MessageBoxResult.OK);
        }

        private void MenuFtpSetting_Click(object sender, RoutedEventArgs e)
        {
            // Opens the FTP settings dialog with the group data and the current group name;
            // nothing here reacts to the dialog's result.
            WindowFtpSetting windowftpsetting = new WindowFtpSetting(PhoneManager.Instance.GroupData, CurrentGroupName);
            windowftpsetting.Owner = GetWindow(this);
            bool? dialogResult = windowftpsetting.ShowDialog();
            if (dialogResult == true)
            {

            }
        }

        /// <summary>
        /// Quit from the menu. After the optional discard prompt, the flag is raised before
        /// FinishProc so that its Close call reaches Window_Closing with the questions already
        /// answered. On No the flag is lowered again, so a later window close still asks.
        /// </summary>
        private void MenuFinish_Click(object sender, RoutedEventArgs e)
        {
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                    MessageOutput.CAPTION_CONFIRM,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Asterisk,
                    MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }
            }

            FinishFlag = true;

            if (FinishProc(FinishFlag) == 1)
            {
                FinishFlag = false;
            }
        }

        private void MenuSave_Click(object sender, RoutedEventArgs e)
        {
            // Saves only when something is marked changed; with no changes, this menu item does
            // nothing and shows nothing.
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_SAVE_CHK,
                    MessageOutput.TITLE_SAVE_CHK,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Asterisk,
                    MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }

                // The progress window and a completion callback go to SavePhoneInfoToSystemFile.
                // The callback closes that window and clears every changed flag, so the discard
                // prompts stay silent until the next edit.
                var win = new ProgressBarWindow() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
                PhoneManager.Instance.SavePhoneInfoToSystemFile(CurrentGroupName, win, () =>
                {
                    win.Close();
                    PhoneManager.Instance.SetAllChangedValue(false);
                });
            }
        }

        /// <summary>
        /// Asks the quit question, using the title and version as caption, and returns 0 for Yes or
        /// 1 for No. The parameter shadows the field. When it is true (menu path), Yes also calls
        /// Close, which re-enters Window_Closing, where the field is already true. When it is
        /// false, the close already in progress simply continues.
        /// </summary>
        private short FinishProc(bool FinishFlag)
        {
            short ret = -1;

                // 実行メッセージ
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_FINISH, 
                    LocalSetting.Application_Title + " Ver " + LocalSetting.Application_Ver,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Asterisk, MessageBoxResult.No) == MessageBoxResult.Yes) {

                    if (FinishFlag) {
                        this.Close();
                    }

                    ret = 0;

                } else {

                    ret = 1;
                }
            return ret;
        }

        /// <summary>
        /// Rebuilds the phone list tab. It clears the shared collection, refills it with each
        /// phone's terminal row in dictionary order while numbering, and binds the grid to it.
        /// Unlike the other tabs, only the changed-value handler is registered here, not the
        /// cell-commit one.
        /// </summary>
        private void dispTabDataTable_Terminal() 
        {
            PhoneManager.Instance.TerminalInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                // data_index is the zero-based position and item_no the one-based number shown,
                // both stored as strings; the third phone gets "2" and "3". getSelectDataList and
                // GetCurrentSelectIndex parse data_index back to an int, so it must stay numeric.
                phone.PhoneTerminal.data_index = (index - 1).ToString();
                phone.PhoneTerminal.item_no = index.ToString();

                PhoneManager.Instance.TerminalInfoData.Add(phone.PhoneTerminal);
                index++;

                // OnChangedValueEvent marks as changed whichever row is selected in the active
                // tab.
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneTerminal, OnChangedValueEvent);
            }

            // Binds the grid to the shared collection that getSelectDataList filters by
            // is_selected.
            TabUserInfo.lvTerminalInfo.DataContext = PhoneManager.Instance.TerminalInfoData;
        }
        /// <summary>
        /// Same rebuild for the user mode tab. Both the cell-commit handler and the changed-value
        /// handler are registered, and both route to OnChangedValueEvent.
        /// </summary>
        private void dispTabDataTable_UserMode()
        {
            PhoneManager.Instance.UserModeInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneUserMode.data_index = (index - 1).ToString();
                phone.PhoneUserMode.item_no = index.ToString();

                PhoneManager.Instance.UserModeInfoData.Add(phone.PhoneUserMode);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneUserMode, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneUserMode, OnChangedValueEvent);
            }

            TabUserModeInfo.lvUserModeInfo.DataContext = PhoneManager.Instance.UserModeInfoData;
        }
        /// <summary>
        /// Network tab, built the same way from each phone's network row, with numbering restarting
        /// at 1 on every call.
        /// </summary>
        private void dispTabDataTable_Network()
        {
            PhoneManager.Instance.NetworkInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneNetwork.data_index = (index - 1).ToString();
                phone.PhoneNetwork.item_no = index.ToString();

                PhoneManager.Instance.NetworkInfoData.Add(phone.PhoneNetwork);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneNetwork, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneNetwork, OnChangedValueEvent);
            }

            TabNetworkInfo.lvNetworkInfo.DataContext = PhoneManager.Instance.NetworkInfoData;
        }
        /// <summary>
        /// Server tab, built the same way. Its rows are what dispEditWindow_Server clones for
        /// editing.
        /// </summary>
        private void dispTabDataTable_Server()
        {
            PhoneManager.Instance.ServerInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneServer.data_index = (index - 1).ToString();
                phone.PhoneServer.item_no = index.ToString();

                PhoneManager.Instance.ServerInfoData.Add(phone.PhoneServer);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneServer, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneServer, OnChangedValueEvent);
            }

            TabServerInfo.lvServerInfo.DataContext = PhoneManager.Instance.ServerInfoData;
        }
        /// <summary>
        /// SIP tab, built the same way from each phone's SIP row.
        /// </summary>
        private void dispTabDataTable_Sip()
        {
            PhoneManager.Instance.SipInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneSip.data_index = (index - 1).ToString();
                phone.PhoneSip.item_no = index.ToString();

                PhoneManager.Instance.SipInfoData.Add(phone.PhoneSip);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneSip, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneSip, OnChangedValueEvent);
            }

            TabSipInfo.lvSipInfo.DataContext = PhoneManager.Instance.SipInfoData;
        }
        /// <summary>
        /// Outgoing tab, built the same way. data_index again matches the row's position in the
        /// collection.
        /// </summary>
        private void dispTabDataTable_Outgoing()
        {
            PhoneManager.Instance.OutgoingInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneOutgoing.data_index = (index - 1).ToString();
                phone.PhoneOutgoing.item_no = index.ToString();

                PhoneManager.Instance.OutgoingInfoData.Add(phone.PhoneOutgoing);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneOutgoing, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneOutgoing, OnChangedValueEvent);
            }

            TabOutgoingInfo.lvOutgoingInfo.DataContext = PhoneManager.Instance.OutgoingInfoData;
        }
        /// <summary>
        /// Incoming tab, built the same way from each phone's incoming row.
        /// </summary>
        private void dispTabDataTable_Incoming()
        {
            PhoneManager.Instance.IncomingInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneIncoming.data_index = (index - 1).ToString();
                phone.PhoneIncoming.item_no = index.ToString();

                PhoneManager.Instance.IncomingInfoData.Add(phone.PhoneIncoming);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneIncoming, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneIncoming, OnChangedValueEvent);
            }

            TabIncomingInfo.lvIncomingInfo.DataContext = PhoneManager.Instance.IncomingInfoData;
        }
        /// <summary>
        /// Hold tab, built the same way from each phone's hold row.
        /// </summary>
        private void dispTabDataTable_Hold()
        {
            PhoneManager.Instance.HoldInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneHold.data_index = (index - 1).ToString();
                phone.PhoneHold.item_no = index.ToString();

                PhoneManager.Instance.HoldInfoData.Add(phone.PhoneHold);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneHold, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneHold, OnChangedValueEvent);
            }

            TabHoldInfo.lvHoldInfo.DataContext = PhoneManager.Instance.HoldInfoData;
        }
        /// <summary>
        /// Programmable key tab, built the same way from each phone's programmable key row.
        /// </summary>
        private void dispTabDataTable_ProgramableKey()
        {
            PhoneManager.Instance.ProgramableKeyInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneProgramableKey.data_index = (index - 1).ToString();
                phone.PhoneProgramableKey.item_no = index.ToString();

                PhoneManager.Instance.ProgramableKeyInfoData.Add(phone.PhoneProgramableKey);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneProgramableKey, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneProgramableKey, OnChangedValueEvent);
            }

            TabProgramableKeyInfo.lvProgramableKeyInfo.DataContext = PhoneManager.Instance.ProgramableKeyInfoData;
        }
        /// <summary>
        /// Voice tab, built the same way from each phone's voice row.
        /// </summary>
        private void dispTabDataTable_Voice()
        {
            PhoneManager.Instance.VoiceInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneVoice.data_index = (index - 1).ToString();
                phone.PhoneVoice.item_no = index.ToString();

                PhoneManager.Instance.VoiceInfoData.Add(phone.PhoneVoice);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneVoice, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneVoice, OnChangedValueEvent);
            }

            TabVoiceInfo.lvVoiceInfo.DataContext = PhoneManager.Instance.VoiceInfoData;
        }
        /// <summary>
        /// Info display server tab, built the same way from each phone's matching row.
        /// </summary>
        private void dispTabDataTable_InfoDispServer()
        {
            PhoneManager.Instance.InfoDispServerInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneInfoDispServer.data_index = (index - 1).ToString();
                phone.PhoneInfoDispServer.item_no = index.ToString();

                PhoneManager.Instance.InfoDispServerInfoData.Add(phone.PhoneInfoDispServer);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneInfoDispServer, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneInfoDispServer, OnChangedValueEvent);
            }

            TabInfoDispServerInfo.lvInfoDispServerInfo.DataContext = PhoneManager.Instance.InfoDispServerInfoData;
        }
        /// <summary>
        /// Maintenance tab, the last of the twelve, built the same way from each phone's
        /// maintenance row.
        /// </summary>
        private void dispTabDataTable_Maintenance()
        {
            PhoneManager.Instance.MaintenanceInfoData.Clear();
            int index = 1;
            foreach (Phone phone in PhoneManager.Instance.GetPhones().Values)
            {
                phone.PhoneMaintenance.data_index = (index - 1).ToString();
                phone.PhoneMaintenance.item_no = index.ToString();

                PhoneManager.Instance.MaintenanceInfoData.Add(phone.PhoneMaintenance);
                index++;

                PhoneManager.Instance.RegisterDataGridCommitCellEditEvent(phone.PhoneMaintenance, OnChangedValueEvent);
                PhoneManager.Instance.RegisterChangedValueEvent(phone.PhoneMaintenance, OnChangedValueEvent);
            }

            TabMaintenanceInfo.lvMaintenanceInfo.DataContext = PhoneManager.Instance.MaintenanceInfoData;
        }

        private void dispGroupList()
        {
            // Binds the group list to the list from PhoneManager's group data; the constructor
            // calls this once after InitContents.
            tvGroupTree.DataContext = PhoneManager.Instance.GroupData.GetGroupList();
        }


        // リストビューの選択状態から、絞込み
        private List<ComStructure.DataKey> getSelectDataList(int tabindex) {
            // The result is empty for an unknown tab index or when nothing is selected; callers
            // use Count to tell none, one and many apart.
            List<ComStructure.DataKey> ret = new List<ComStructure.DataKey>();

            switch (tabindex) {

                case (int)ComConst.TabIndex.PhoneInfo: {

                        // The phone list tab goes by each row's is_selected flag across the whole
                        // collection, not by the grid's highlighted rows. It fills all five key
                        // fields, so the phone operations receive MAC, incoming, extension and IP
                        // for each phone.
                        IEnumerable<TerminalInformation> selected = PhoneManager.Instance.TerminalInfoData.Where(info => info.is_selected);

                        foreach (var s in selected) {
                            ComStructure.DataKey sel_key;
                            // int.Parse throws FormatException on a non-numeric data_index; the
                            // dispTabDataTable methods always store a number there.
                            sel_key.data_index = int.Parse(s.data_index);
                            sel_key.mac_adr = s.mac_adr;
                            sel_key.incoming = s.incoming;
                            sel_key.extension = s.extension;
                            sel_key.ip_adr = s.ip_adr;
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.UserMode: {

                        // The other tabs use the grid's highlighted rows and fill only data_index
                        // and mac_adr. The remaining fields get empty strings, because every field
                        // of the struct local must be assigned before it can be added.
                        foreach (var s in TabUserModeInfo.lvUserModeInfo.SelectedItems)
                        {
                            // The cast throws if the grid holds anything other than this row type.
                            UserModeInformation info = (UserModeInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                }
                case (int)ComConst.TabIndex.Network: {

                        foreach (var s in TabNetworkInfo.lvNetworkInfo.SelectedItems)
                        {
                            NetworkInformation info = (NetworkInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Server: {

                        foreach (var s in TabServerInfo.lvServerInfo.SelectedItems)
                        {
                            ServerInformation info = (ServerInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Sip: {

                        foreach (var s in TabSipInfo.lvSipInfo.SelectedItems)
                        {
                            SipInformation info = (SipInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Outgoing: {

                        foreach (var s in TabOutgoingInfo.lvOutgoingInfo.SelectedItems)
                        {
                            OutgoingInformation info = (OutgoingInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Incoming: {

                        foreach (var s in TabIncomingInfo.lvIncomingInfo.SelectedItems)
                        {
                            IncomingInformation info = (IncomingInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Hold: {

                        foreach (var s in TabHoldInfo.lvHoldInfo.SelectedItems)
                        {
                            HoldInformation info = (HoldInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.ProgramableKey: {

                        foreach (var s in TabProgramableKeyInfo.lvProgramableKeyInfo.SelectedItems)
                        {
                            ProgramableKeyInformation info = (ProgramableKeyInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Voice: {

                        foreach (var s in TabVoiceInfo.lvVoiceInfo.SelectedItems)
                        {
                            VoiceInformation info = (VoiceInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.InfoDispServer: {

                        foreach (var s in TabInfoDispServerInfo.lvInfoDispServerInfo.SelectedItems)
                        {
                            InfoDispServerInformation info = (InfoDispServerInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }

                case (int)ComConst.TabIndex.Maintenance: {

                        foreach (var s in TabMaintenanceInfo.lvMaintenanceInfo.SelectedItems)
                        {
                            MaintenanceInformation info = (MaintenanceInformation)s;

                            ComStructure.DataKey sel_key;
                            sel_key.data_index = int.Parse(info.data_index);
                            sel_key.mac_adr = info.mac_adr;
                            sel_key.incoming = "";
                            sel_key.extension = "";
                            sel_key.ip_adr = "";
                            ret.Add(sel_key);
                        }
                        break;
                    }



            }

            return ret;
        }

        //---------- データテーブル 端末情報 ---------

        private ListView getCurrentListview(int tabindex)
        {
            return null;
        }

        /// <summary>
        /// Maps a tab index to that tab's DataGrid. Any index outside the twelve known tabs, such
        /// as -1 when no tab is selected, gives null, which OnChangedValueEvent checks for.
        /// </summary>
        private DataGrid getCurrentDataGrid(int tabindex)
        {
            switch (tabindex) {

                case (int)ComConst.TabIndex.PhoneInfo: {

                    return TabUserInfo.lvTerminalInfo;
                }
                case (int)ComConst.TabIndex.UserMode: {

                        return TabUserModeInfo.lvUserModeInfo;
                    }

                case (int)ComConst.TabIndex.Network: {

                        return TabNetworkInfo.lvNetworkInfo;
                    }

                case (int)ComConst.TabIndex.Server: {

                        return TabServerInfo.lvServerInfo;
                    }

                case (int)ComConst.TabIndex.Sip: {

                        return TabSipInfo.lvSipInfo;
                    }

                case (int)ComConst.TabIndex.Outgoing: {

                        return TabOutgoingInfo.lvOutgoingInfo;
                    }

                case (int)ComConst.TabIndex.Incoming: {

                        return TabIncomingInfo.lvIncomingInfo;
                    }

                case (int)ComConst.TabIndex.Hold: {

                        return TabHoldInfo.lvHoldInfo;
                    }

                case (int)ComConst.TabIndex.ProgramableKey: {

                        return TabProgramableKeyInfo.lvProgramableKeyInfo;
                    }
                case (int)ComConst.TabIndex.Voice: {

                        return TabVoiceInfo.lvVoiceInfo;
                    }
                case (int)ComConst.TabIndex.InfoDispServer: {

                        return TabInfoDispServerInfo.lvInfoDispServerInfo;
                    }
                case (int)ComConst.TabIndex.Maintenance: {

                        return TabMaintenanceInfo.lvMaintenanceInfo;
                    }
                default: {

                        return null;
                    }

            }
        }

        /// <summary>
        /// Builds ".\" + trimmed MAC + "\" + ComConst.FILE_NAME_DATA_SETTING, creating the MAC
        /// folder along the way; for example, " 001a2b " gives ".\001a2b\" followed by the file
        /// name. Any failure, including a null MAC, is rethrown with the method name prefixed and
        /// the original as inner exception.
        /// </summary>
        private string getDataSettingFilePath(string mac_adr)
        {
            string ret = null;
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.Append(".\\");

                // MACアドレスフォルダ
                sb.Append(mac_adr.Trim() + "\\");

                // フォルダチェック
                if (!Directory.Exists(sb.ToString()))
                {
                    Directory.CreateDirectory(sb.ToString());
                }

                sb.Append(ComConst.FILE_NAME_DATA_SETTING);
                ret = sb.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("getDataSettingFilePath() Error：" + ex.Message, ex);
            }

            return ret;
        }

        /// <summary>
        /// Opens the edit dialog that matches the tab. The phone list tab has no case here because
        /// button_DataEdit_Click refuses it before calling. Exceptions from a dialog are rethrown
        /// with this method's name, and the caller's catch displays them.
        /// </summary>
        private bool editSettingData(int TabIndex, List<ComStructure.DataKey> SelectData)
        {
            bool ret = false;

            try {

                switch ((ComConst.TabIndex)TabIndex) {

                    case ComConst.TabIndex.UserMode: {
                            dispEditWindow_UserMode();
                        break;
                    }

                    case ComConst.TabIndex.Network: {
                            dispEditWindow_Network();
                        break;
                    }

                    case ComConst.TabIndex.Server: {
                            dispEditWindow_Server();
                        break;
                    }

                    case ComConst.TabIndex.Sip: {
                            dispEditWindow_Sip();
                        break;
                    }

                    case ComConst.TabIndex.Outgoing: {
                            dispEditWindow_Outgoing();
                        break;
                    }

                    case ComConst.TabIndex.Incoming: {
                            dispEditWindow_Incoming();
                        break;
                    }

                    case ComConst.TabIndex.Hold: {
                            dispEditWindow_Hold();
                        break;
                    }

                    case ComConst.TabIndex.ProgramableKey: {
                            dispEditWindow_ProgramableKey();
                        break;
                    }

                    case ComConst.TabIndex.Voice: {
                            dispEditWindow_Voice();
                        break;
                    }

                    case ComConst.TabIndex.InfoDispServer: {
                            dispEditWindow_InfoDispServer();
                        break;
                    }

                    case ComConst.TabIndex.Maintenance: {
                            dispEditWindow_MaintenanceInfo();
                        break;
                    }


                }

            }
            catch (Exception ex) {

                throw new Exception("editSettingData() Error：" + ex.Message, ex);
            }

            return ret;
        }


        // 端末情報

        private bool updateTerminalInformation(TerminalInformation info)
        {
            // Returns PhoneManager's result, or false after showing the error when it throws.
            // CurrentEditKey must already hold the row's MAC.
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateTerminalInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateUserInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        /// <summary>
        /// Edit flow shared by every tab. The selected row is cloned, so the dialog edits a copy
        /// and the bound row stays unchanged on cancel. The MAC goes into CurrentEditKey for the
        /// update and is cleared afterwards on both outcomes.
        /// </summary>
        private void dispEditWindow_UserMode()
        {
            EditUserModeInformation info = new SUBWINDOW.EditUserModeInformation();

            info.Owner = GetWindow(this);

            // Relies on exactly one highlighted row, which button_DataEdit_Click checks through
            // getSelectDataList before it calls.
            info.UserModeInfo = ((UserModeInformation)TabUserModeInfo.lvUserModeInfo.SelectedItem).Clone() as UserModeInformation;
            SetEditKey(info.UserModeInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                // NotifyChangedValue is reached only when the dialog was accepted and PhoneManager
                // reported success.
                if (updateUserModeInformation(info.UserModeInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// PhoneManager applies the edited copy to the phone keyed by CurrentEditKey. An exception
        /// is displayed and reported as false.
        /// </summary>
        private bool updateUserModeInformation(UserModeInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateUserModeInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateUserModeInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        private void dispEditWindow_Network()
        {
            // Same flow as the user mode dialog, applied to the network tab's selected row.
            EditNetworkInformation info = new SUBWINDOW.EditNetworkInformation();

            info.Owner = GetWindow(this);

            info.NetworkInfo = ((NetworkInformation)TabNetworkInfo.lvNetworkInfo.SelectedItem).Clone() as NetworkInformation;
            SetEditKey(info.NetworkInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateNetworkInformation(info.NetworkInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Same wrapper pattern: the PhoneManager result, or false after an error box.
        /// </summary>
        private bool updateNetworkInformation(NetworkInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateNetworkInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateNetworkInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }


        private void dispEditWindow_Server()
        {
            // Server tab. Besides the common flow, a successful update also calls UpdateExtension
            // for the same MAC.
            EditServerInformation info = new SUBWINDOW.EditServerInformation();

            info.Owner = GetWindow(this);

            info.ServerInfo = ((ServerInformation)TabServerInfo.lvServerInfo.SelectedItem).Clone() as ServerInformation;
            SetEditKey(info.ServerInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateServerInformation(info.ServerInfo))
                {
                    // Order matters here: ClearEditKey runs after this line, so the key still
                    // holds the edited row's MAC.
                    PhoneManager.Instance.UpdateExtension(CurrentEditKey);
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the server update, keyed by CurrentEditKey.
        /// </summary>
        private bool updateServerInformation(ServerInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateServerInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateServerInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        private void dispEditWindow_Sip()
        {
            // Same clone-edit-update flow for the SIP tab.
            EditSipInformation info = new SUBWINDOW.EditSipInformation();

            info.Owner = GetWindow(this);

            info.SipInfo = ((SipInformation)TabSipInfo.lvSipInfo.SelectedItem).Clone() as SipInformation;
            SetEditKey(info.SipInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateSipInformation(info.SipInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the SIP update; false on exception.
        /// </summary>
        private bool updateSipInformation(SipInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateSipInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateSipInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        private void dispEditWindow_Outgoing()
        {
            // Same flow for the outgoing tab.
            EditOutgoingInformation info = new SUBWINDOW.EditOutgoingInformation();

            info.Owner = GetWindow(this);

            info.OutgoingInfo = ((OutgoingInformation)TabOutgoingInfo.lvOutgoingInfo.SelectedItem).Clone() as OutgoingInformation;
            SetEditKey(info.OutgoingInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateOutgoingInformation(info.OutgoingInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the outgoing update; false on exception.
        /// </summary>
        private bool updateOutgoingInformation(OutgoingInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateOutgoingInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateOutgoingInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }


        private void dispEditWindow_Incoming()
        {
            // Same flow for the incoming tab.
            EditIncomingInformation info = new SUBWINDOW.EditIncomingInformation();

            info.Owner = GetWindow(this);

            info.IncomingInfo = ((IncomingInformation)TabIncomingInfo.lvIncomingInfo.SelectedItem).Clone() as IncomingInformation;
            SetEditKey(info.IncomingInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateIncomingInformation(info.IncomingInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the incoming update; false on exception.
        /// </summary>
        private bool updateIncomingInformation(IncomingInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateIncomingInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateIncomingInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        private void dispEditWindow_Hold()
        {
            // Same flow for the hold tab.
            EditHoldInformation info = new SUBWINDOW.EditHoldInformation();

            info.Owner = GetWindow(this);

            info.HoldInfo = ((HoldInformation)TabHoldInfo.lvHoldInfo.SelectedItem).Clone() as HoldInformation;
            SetEditKey(info.HoldInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateHoldInformation(info.HoldInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the hold update; false on exception.
        /// </summary>
        private bool updateHoldInformation(HoldInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateHoldInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateHoldInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        private void dispEditWindow_ProgramableKey()
        {
            // Same flow for the programmable key tab.
            EditProgramableKeyInformation info = new SUBWINDOW.EditProgramableKeyInformation();

            info.Owner = GetWindow(this);

            info.ProgramableKeyInfo = ((ProgramableKeyInformation)TabProgramableKeyInfo.lvProgramableKeyInfo.SelectedItem).Clone() as ProgramableKeyInformation;
            SetEditKey(info.ProgramableKeyInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateProgramableKeyInformation(info.ProgramableKeyInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the programmable key update; false on exception.
        /// </summary>
        private bool updateProgramableKeyInformation(ProgramableKeyInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateProgramableKeyInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateProgramableKeyInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }
        


        private void dispEditWindow_Voice()
        {
            // Same flow for the voice tab.
            EditVoiceInformation info = new SUBWINDOW.EditVoiceInformation();

            info.Owner = GetWindow(this);

            info.VoiceInfo = ((VoiceInformation)TabVoiceInfo.lvVoiceInfo.SelectedItem).Clone() as VoiceInformation;
            SetEditKey(info.VoiceInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateVoiceInformation(info.VoiceInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the voice update; false on exception.
        /// </summary>
        private bool updateVoiceInformation(VoiceInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateVoiceInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateVoiceInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }
        

        private void dispEditWindow_InfoDispServer()
        {
            // Same flow for the info display server tab.
            EditInfoDispServerInformation info = new SUBWINDOW.EditInfoDispServerInformation();

            info.Owner = GetWindow(this);

            info.InfoDispServerInfo = ((InfoDispServerInformation)TabInfoDispServerInfo.lvInfoDispServerInfo.SelectedItem).Clone() as InfoDispServerInformation;
            SetEditKey(info.InfoDispServerInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateInfoDispServerInformation(info.InfoDispServerInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the info display server update, keyed by CurrentEditKey; false on exception.
        /// </summary>
        private bool updateInfoDispServerInformation(InfoDispServerInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateInfoDispServerInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateMaintenanceInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }

        // 保守情報
        private void dispEditWindow_MaintenanceInfo()
        {
            // Same flow for the maintenance tab, the last case in editSettingData.
            EditMaintenanceInformation info = new EditMaintenanceInformation();

            info.Owner = GetWindow(this);
            
            info.MaintenanceInfo = ((MaintenanceInformation)TabMaintenanceInfo.lvMaintenanceInfo.SelectedItem).Clone() as MaintenanceInformation;
            SetEditKey(info.MaintenanceInfo.mac_adr);
            if (info.ShowDialog() == true)
            {
                if (updateMaintenanceInformation(info.MaintenanceInfo))
                {
                    NotifyChangedValue();
                }
            }
            ClearEditKey();
        }

        /// <summary>
        /// Wrapper for the maintenance update; false on exception.
        /// </summary>
        private bool updateMaintenanceInformation(MaintenanceInformation info)
        {
            bool ret = false;

            try
            {
                ret = PhoneManager.Instance.UpdateMaintenanceInfo(CurrentEditKey, info);
            }
            catch (Exception ex)
            {
                MessageOutput.Error("updateMaintenanceInformation() : システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }

            return ret;
        }


        //-------------------イベントハンドリング---------------------

        // 電話機検索
        private void PhoneSearch(string grp_name)
        {
            // Thin wrapper; the button handler passes CurrentGroupName as the group.
            DoPhoneSearch(grp_name);
        }

        private void DoPhoneSearch(string groupName)
        {
            // Creates a progress window and an FtpRequestAsync tied to it, then starts the search
            // for the group. The callback rebuilds all tabs, so the grids show the result when the
            // search reports completion.
            var win = new ProgressBarWindow() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
            var requester = new FtpRequestAsync(win);

            requester.PhoneSearch(groupName, () =>
            {
                dispContents(true);
            });
        }

        // 電話機検索
        private void button_PhoneSearch_Click(object sender, RoutedEventArgs e)
        {
            // This only checks that a group is selected. The search itself uses CurrentGroupName,
            // which GroupListView_SelectionChanged keeps in step with the selection.
            if (tvGroupTree.SelectedItem == null)
            {
                MessageOutput.Error("グループが選択されていません。　　　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // Asked first because the search refreshes the grids; No stops before the search
            // confirmation is shown.
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                    MessageOutput.CAPTION_CONFIRM,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Asterisk,
                    MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }
            }

            if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_PHONE_SEARCH, 
                MessageOutput.TITLE_PHONE_SEARCH, 
                MessageBoxButton.YesNo, 
                MessageBoxImage.Asterisk, 
                MessageBoxResult.No) == MessageBoxResult.Yes) {

                PhoneSearch(CurrentGroupName);
            }
        }

        // データ編集
        private void button_DataEdit_Click(object sender, RoutedEventArgs e) {

            // 電話機一覧の編集はできないようにする。 
            int tab_index = tabContents.SelectedIndex;
            // Edits go through the per-category tabs only; the phone list tab is refused with an
            // error.
            if(tab_index == (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_CANT_EDIT_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            try {
                // Exactly one selected row opens the dialog, while more than one and none each get
                // their own error. An exception from parsing the selection or from the dialog is
                // shown by the catch below.
                List<ComStructure.DataKey> select_list = getSelectDataList(tab_index);
                if (select_list.Count == 1) {
                    
                    // 実行メッセージ
                    if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_EDIT, 
                        MessageOutput.TITLE_EXECUTION_CHK, 
                        MessageBoxButton.YesNo, 
                        MessageBoxImage.Exclamation, 
                        MessageBoxResult.No) == MessageBoxResult.Yes) {

                        // 編集処理へ遷移
                        editSettingData(tab_index, select_list);
                    }
                    
                } else if (1 < select_list.Count) {

                    MessageOutput.Error(MessageOutput.ERROR_CHECK_MULTI, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);

                } else {

                    MessageOutput.Error(MessageOutput.ERROR_CHECK_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);

                }
            } catch (Exception ex) {

                MessageOutput.Error("button_DataEdit_Click(): システムエラー" + ex.Message, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }
        }

        // データコピー＆データペースト
        private void DataCopyAndPaste()
        {
            // Hands the single source key and all target keys to PhoneManager, then clears them so
            // the next click starts from scratch.
            PhoneManager.Instance.InvokeCopyAndPaste(_copyData, _pasteDataList);

            ClearCopyAndPasteData();
        }

        // データコピー＆データペースト
        private void button_CopyAndPaste_Click(object sender, RoutedEventArgs e)
        {
            // Works only on the phone list tab, because it reads the copy and paste flags of the
            // terminal rows.
            if (tabContents.SelectedIndex != (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_OPRATE_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // Walks every row in the grid, not just highlighted ones. If several rows have
            // copy_flag, each overwrites _copyData, so the last one in grid order is the source.
            // Every paste_flag row is added to the targets, and one row can be both.
            foreach (TerminalInformation info in TabUserInfo.lvTerminalInfo.Items)
            {
                if (info.copy_flag)
                {
                    // Created with new, so data_index keeps its default of 0; only MAC, incoming,
                    // extension and IP come from the row.
                    _copyData = new ComStructure.DataKey()
                    {
                        mac_adr = info.mac_adr,
                        incoming = info.incoming,
                        extension = info.extension,
                        ip_adr = info.ip_adr
                    };
                }

                if (info.paste_flag)
                {
                    if (_pasteDataList == null)
                    {
                        _pasteDataList = new List<ComStructure.DataKey>();
                    }

                    ComStructure.DataKey pasteKey = new ComStructure.DataKey()
                    {
                        mac_adr = info.mac_adr,
                        incoming = info.incoming,
                        extension = info.extension,
                        ip_adr = info.ip_adr,
                    };

                    _pasteDataList.Add(pasteKey);
                }
            }


            // Every exit path from here on clears the copy and paste state, so a refused or
            // cancelled attempt leaves nothing behind for the next click.
            if (_copyData == null)
            {
                ClearCopyAndPasteData();

                MessageOutput.Error(MessageOutput.ERROR_SELECT_COPY_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            if (_pasteDataList == null || _pasteDataList.Count == 0)
            {
                ClearCopyAndPasteData();

                MessageOutput.Error(MessageOutput.ERROR_SELECT_PASTE_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // Checked only after the source and targets are known, so a missing selection is
            // reported before any discard question.
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                    MessageOutput.CAPTION_CONFIRM,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Exclamation,
                    MessageBoxResult.No) == MessageBoxResult.No)
                {
                    ClearCopyAndPasteData();
                    return;
                }
            }

            if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_COPY_AND_PASTE,
                MessageOutput.TITLE_COPY_AND_PASTE,
                MessageBoxButton.YesNo,
                MessageBoxImage.Asterisk,
                MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                DataCopyAndPaste();
            }
            else
            {
                ClearCopyAndPasteData();
            }
        }

        /// <summary>
        /// Can be called when nothing was gathered, since a null list is skipped. Afterwards both
        /// fields are null, which is the state button_CopyAndPaste_Click builds on.
        /// </summary>
        private void ClearCopyAndPasteData()
        {
            _copyData = null;

            if (_pasteDataList != null)
            {
                _pasteDataList.Clear();
                _pasteDataList = null;
            }
        }

        // データ書き込み
        private void DataWrite(string grp_name, List<ComStructure.DataKey> SelectTerminalData)
        {
            // Sends data for the selected phones through FtpRequestAsync with a progress window.
            // No completion callback is given, so the grids are not rebuilt afterwards.
            var win = new ProgressBarWindow() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
            var requester = new FtpRequestAsync(win);
            requester.SendData(grp_name, SelectTerminalData);
        }

        // データ書き込み
        private void button_DataWrite_Click(object sender, RoutedEventArgs e)
        {
            // Same gate as the other phone operations: phone list tab only, and at least one row
            // with is_selected set.
            int tab_index = tabContents.SelectedIndex;
            if (tab_index != (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_OPRATE_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            List<ComStructure.DataKey> SelectTerminalData = getSelectDataList(tab_index);
            if (SelectTerminalData.Count == 0)
            {
                MessageOutput.Error(MessageOutput.ERROR_SELECT_PHONE_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // 実行メッセージ
            if (PhoneManager.Instance.HasChangedValue())
            {
                // With unsaved changes, the user sees the send-check message rather than the
                // discard message. No stops here; Yes goes on to the send confirmation.
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_SEND_CHK,
                                            MessageOutput.CAPTION_CONFIRM,
                                            MessageBoxButton.YesNo,
                                            MessageBoxImage.Asterisk,
                                            MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }
            }

            if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_FILE_SEND, 
                MessageOutput.TITLE_DATA_SEND, 
                MessageBoxButton.YesNo, 
                MessageBoxImage.Asterisk, 
                MessageBoxResult.No) == MessageBoxResult.Yes) {

                DataWrite(CurrentGroupName, SelectTerminalData);
            }
        }

        // データ読込
        private void DataRead(string grp_name, List<ComStructure.DataKey> SelectTerminalData)
        {
            // Reads settings from the selected phones; the callback rebuilds every tab so the
            // values read appear in the grids.
            var win = new ProgressBarWindow() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
            var requester = new FtpRequestAsync(win);
            requester.ReadData(grp_name, SelectTerminalData, () =>
            {
                dispContents(true);
            });
        }

        // データ読込
        private void button_DataRead_Click(object sender, RoutedEventArgs e) {

            int tab_index = tabContents.SelectedIndex;
            if (tab_index != (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_OPRATE_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            List<ComStructure.DataKey> SelectTerminalData = getSelectDataList(tab_index);
            if (SelectTerminalData.Count == 0)
            {
                MessageOutput.Error(MessageOutput.ERROR_SELECT_PHONE_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // Asked because the read refreshes the grids; No stops before the read confirmation.
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                    MessageOutput.CAPTION_CONFIRM,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Asterisk,
                    MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }
            }

            if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_ACQUIRE, 
                MessageOutput.TITLE_DATA_BACKUP, 
                MessageBoxButton.YesNo,
                MessageBoxImage.Asterisk,
                MessageBoxResult.No) == MessageBoxResult.Yes) {

                DataRead(CurrentGroupName, SelectTerminalData);
            }
        }

        // ファームウェア書き込み
        private void button_FirmWrite_Click(object sender, RoutedEventArgs e) {

            // Firmware writing has no discard prompt or confirmation here. The group and selection
            // go to WindowFirmwareWrite, shown as a modal dialog owned by this window, and its
            // result is not used.
            int tab_index = tabContents.SelectedIndex;
            if (tab_index != (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_OPRATE_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            List<ComStructure.DataKey> SelectTerminalData = getSelectDataList(tab_index);
            if (SelectTerminalData.Count == 0)
            {
                MessageOutput.Error(MessageOutput.ERROR_SELECT_PHONE_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            WindowFirmwareWrite windowfirmwarewrite = new WindowFirmwareWrite(CurrentGroupName, SelectTerminalData);
            windowfirmwarewrite.Owner = GetWindow(this);
            bool? dialogResult = windowfirmwarewrite.ShowDialog();
            if (dialogResult == true) {

            }
        }

        // 電話帳読込
        private void button_AddressBookRead_Click(object sender, RoutedEventArgs e) {

            // Unlike the data read, no discard prompt comes first, and the request passes no
            // callback, so the grids are not refreshed.
            int tab_index = tabContents.SelectedIndex;
            if (tab_index != (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_OPRATE_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            List<ComStructure.DataKey> SelectTerminalData = getSelectDataList(tab_index);
            if (SelectTerminalData.Count == 0)
            {
                MessageOutput.Error(MessageOutput.ERROR_SELECT_PHONE_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // 実行メッセージ
            if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_ADDRESSBOOK_ACQUIRE, 
                MessageOutput.TITLE_ADDRESSBOOK_BACKUP, 
                MessageBoxButton.YesNo,
                MessageBoxImage.Asterisk,
                MessageBoxResult.No) == MessageBoxResult.Yes) {

                AddressBookRead(CurrentGroupName, SelectTerminalData);
            }
        }

        // 電話帳読込
        private void AddressBookRead(string grp_name, List<ComStructure.DataKey> SelectTerminalData)
        {
            // Same progress window and requester setup as the other phone operations, calling
            // ReadAddressBook for the selected phones.
            var win = new ProgressBarWindow() { WindowStartupLocation = WindowStartupLocation.CenterScreen };
            var requester = new FtpRequestAsync(win);
            requester.ReadAddressBook(grp_name, SelectTerminalData);
        }

        // 電話帳管理
        private void button_AddressBook_Click(object sender, RoutedEventArgs e)
        {
            // Opens the address book window for the current group and the selected phones; as with
            // the firmware dialog, its result is ignored.
            int tab_index = tabContents.SelectedIndex;
            if (tab_index != (int)ComConst.TabIndex.PhoneInfo)
            {
                MessageOutput.Error(MessageOutput.ERROR_OPRATE_TERMINAL, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            List<ComStructure.DataKey> SelectTerminalData = getSelectDataList(tab_index);
            if (SelectTerminalData.Count == 0)
            {
                MessageOutput.Error(MessageOutput.ERROR_SELECT_PHONE_NOTHING, MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            WindowAddressBook windowaddressbook = new WindowAddressBook(CurrentGroupName, SelectTerminalData);
            windowaddressbook.Owner = GetWindow(this);
            bool? dialogResult = windowaddressbook.ShowDialog();
            if (dialogResult == true) {

            }
        }

        //---------- グループリスト ---------

        // グループ読込
        private void GroupLoad()
        {
            // The folder is chosen by the selected group's name, not by CurrentGroupName.
            // SelectedItem must be non-null, which both callers check first.
            string[] fileNames = SIPManager.Util.DirectoryUtil.GetFileName(PhoneManager.GetGroupDataPath(((Group)tvGroupTree.SelectedItem).Name));
            // A copy is sorted with the default string comparer, so files are read in name order
            // rather than in listing order and phones are added to PhoneManager in that order. For
            // example, files "b" and "a" are read as "a" then "b".
            string[] sortFileNames = new string[fileNames.Length];
            Array.Copy(fileNames, sortFileNames, fileNames.Length);
            Array.Sort(sortFileNames);

            PhoneInfoFile phoneInfoFile = new PhoneInfoFile(string.Empty, string.Empty);
            // The dictionary is emptied first so phones of the previously loaded group do not
            // remain.
            PhoneManager.Instance.ClearPhoneDict();
            foreach (string fileName in sortFileNames)
            {
                // Each file yields one phone info, which is added under the MAC address read from
                // that file.
                var info = phoneInfoFile.ReadPhoneInformation(fileName);
                PhoneManager.Instance.GenerateClassFromPhoneInfo(info.mac_adr, info, false);
            }

            // Rebuilds all tabs from the newly loaded dictionary.
            dispContents(true);
        }

        // グループ読込
        private void button_GroupLoad_Click(object sender, RoutedEventArgs e)
        {
            // GroupLoad reads the selected item, so an empty selection is refused here.
            if (tvGroupTree.SelectedItem == null)
            {
                MessageOutput.Error("グループが選択されていません。　　　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                return;
            }

            // Loading replaces every phone in the dictionary, so unsaved changes are offered for
            // discard first.
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                    MessageOutput.CAPTION_CONFIRM,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Asterisk,
                    MessageBoxResult.No) == MessageBoxResult.No)
                {
                    return;
                }
            }

            GroupLoad();
        }

        // グループ編集
        private void button_GroupEdit_Click(object sender, RoutedEventArgs e)
        {
            // The delete callback resets the remembered index to -1, so the next selection is
            // always treated as new. Otherwise, after a deletion, the group that moves into index
            // 2 could match a stored 2 and be ignored.
            SubWinGroupEdit wnd = new SubWinGroupEdit(PhoneManager.Instance.GroupData);
            wnd._deleteGroupAction = () => CurrentSelectedGroupIndex = -1;
            wnd.ShowDialog();
        }

        //---------- データグリッド ---------


        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Loads the newly selected group unless the selection is empty, has the same index as
        /// before, or the user refuses to discard unsaved changes.
        /// </summary>
        private void GroupListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An empty selection only clears the label; the loaded phones and CurrentGroupName
            // stay as they are.
            if (tvGroupTree.SelectedItem == null)
            {
                txtGroupName.Content = "";
                return;
            }

            // This also catches the event raised when the selection is restored below: setting
            // SelectedIndex to CurrentSelectedGroupIndex re-enters this handler, which then
            // returns here.
            if (tvGroupTree.SelectedIndex == CurrentSelectedGroupIndex)
            {
               return;
            }
      
            if (PhoneManager.Instance.HasChangedValue())
            {
                if (MessageOutput.Confirm(MessageOutput.CONFIRM_COMMAND_DATA_DISCARD_CHK,
                                          MessageOutput.CAPTION_CONFIRM,
                                          MessageBoxButton.YesNo,
                                          MessageBoxImage.Asterisk,
                                          MessageBoxResult.No) == MessageBoxResult.No)
                {
                    // Restores the previous selection. If no group was loaded yet (-1), this
                    // clears the selection instead, and the re-entered handler takes the null
                    // branch and clears the label.
                    tvGroupTree.SelectedIndex = CurrentSelectedGroupIndex;
                    return;
                }
            }

            Group selectGroup = (Group)tvGroupTree.SelectedItem;

            txtGroupName.Content = selectGroup.Name;

            // Name and index are stored before GroupLoad, so later operations target this group.
            CurrentGroupName = selectGroup.Name;
            CurrentSelectedGroupIndex = tvGroupTree.SelectedIndex;
            GroupLoad();
        }

        //---------- プロパティタブ 基本情報タブ ---------

        private void NetworkInfo_CheckBox_Click(object sender, RoutedEventArgs e)
        {
        }


        // 編集Keyを保存
        private void SetEditKey(String key)
        {
            CurrentEditKey = key;
        }

        // 編集Keyをクリア
        private void ClearEditKey()
        {
            // An empty key means no edit dialog is open.
            SetEditKey("");
        }
        
        private void NotifyChangedValue()
        {
        }
        
        // 値が変更された
        private void OnChangedValueEvent(object sender, bool is_server_extension = false)
        {
            // The sender only has to be non-null. The row marked changed is the one selected in
            // the active tab's grid, not the sender, so nothing is marked when no row is selected
            // or the tab index has no grid.
            if (sender != null)
            {
                int tab_index = tabContents.SelectedIndex;
                DataGrid current_grid = getCurrentDataGrid(tab_index);

                if (current_grid != null)
                {
                    var selectedItem = current_grid.SelectedItem as PhoneBase;
                    if (selectedItem != null)
                    {
                        // Marks both the row and, through PhoneManager, the whole terminal
                        // identified by the row's MAC.
                        selectedItem.IsChangedValue = true;
                        PhoneManager.Instance.SetChangedValueOfTerminal(selectedItem.mac_adr, true);
                        // When the caller passes true, UpdateExtension also runs for the row's
                        // MAC, the same call dispEditWindow_Server makes after a server edit.
                        if (is_server_extension)
                        {
                            PhoneManager.Instance.UpdateExtension(selectedItem.mac_adr);
                        }
                    }
                }
            }
        }

        // ドロップダウンが開く際の制御
        private void OnDropDownOpenedEvent(object sender)
        {
            // When the active tab yields a list: if no row is selected, the combo box is set back
            // to its OldValue and an error is shown. Otherwise the row owning the combo is
            // compared with the selected row, and a mismatch gets an error unless the combo's
            // DataContext is not a PhoneBase.
            var comboBox = sender as ExComboBox;

            if (comboBox != null)
            {
                int tab_index = tabContents.SelectedIndex;
                ListView current_list = getCurrentListview(tab_index);

                if (current_list != null)
                {
                    if (current_list.SelectedItem == null)
                    {
                        // 選択されていないセルを編集しようとしたらドロップダウンリストを開かないように変更する
                        comboBox.SelectedIndex = comboBox.OldValue;
                        MessageOutput.Error("編集するには選択してください。　　　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        return;
                    }

                    bool isSkipCheck;
                    // data_index is the zero-based build position and is compared with the list's
                    // SelectedIndex; a combo in the third row yields 2.
                    int index = GetCurrentSelectIndex(comboBox.DataContext, out isSkipCheck);

                    // コンボボックスのあるセルが開いていて、カレントセルじゃないときにコンボボックス動作を制御する
                    if (current_list.SelectedIndex != index && !isSkipCheck)
                    {
                        MessageOutput.Error("選択行と編集行が一致していません。　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                    }
                }
            }
        }

        // テキストボックスにフォーカスが当たる時の制御
        private void OnGotFocusEvent(object sender)
        {
            // Same checks for text boxes. Focus moves to GridRoot whenever the row is not the
            // selected one, taking it away from the box. The error message is suppressed when the
            // DataContext is not a PhoneBase, but focus still moves.
            var textbox = sender as ExTextBox;
            if (textbox != null)
            {
                int tab_index = tabContents.SelectedIndex;
                ListView current_list = getCurrentListview(tab_index);

                if (current_list != null)
                {
                    if (current_list.SelectedItem == null)
                    {
                        // 選択されていなくてもフォーカスは当たる。カーソルは表示されないので当たってないように見えるが当たってる
                        GridRoot.Focus();
                        MessageOutput.Error("編集するには選択してください。　　　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        return;
                    }

                    bool isSkipCheck;
                    int index = GetCurrentSelectIndex(textbox.DataContext, out isSkipCheck);

                    if (current_list.SelectedIndex != index)
                    {
                        GridRoot.Focus();

                        if (!isSkipCheck)
                        {
                            MessageOutput.Error("選択行と編集行が一致していません。　", MessageOutput.CAPTION_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the row's data_index as an int. A DataContext of another type is not treated as
        /// an error: the cast failure is logged, isSkipCheck is set and 0 is returned, so callers
        /// skip the mismatch message.
        /// </summary>
        private int GetCurrentSelectIndex(object obj, out bool isSkipCheck)
        {
            isSkipCheck = false;
            string idxStr = "0";

            try
            {
                idxStr = ((PhoneBase)obj).data_index;
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine(ex.ToString());
                isSkipCheck = true;
            }

            // Convert.ToInt32 throws FormatException on a non-numeric string; the display methods
            // always store digits in data_index.
            return Convert.ToInt32(idxStr);
        }

        // データグリッドの列幅
        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Clamps column widths while a header is dragged. Below 10 or above 500
            // device-independent units, the column goes back to automatic width, so it cannot be
            // dragged to nothing or made oversized.
            Thumb thumb = e.OriginalSource as Thumb;
            var header = thumb.TemplatedParent as GridViewColumnHeader;
            if (header != null)
            {
                if (header.Column.ActualWidth < 10)
                {
                    // For a GridViewColumn, a Width of NaN means auto-size to content.
                    header.Column.Width = Double.NaN;
                }

                if (header.Column.ActualWidth > 500)
                {
                    header.Column.Width = Double.NaN;
                }
            }
            // The tab grids are DataGrids, whose headers are DataGridColumnHeader.
            var gridHeader = thumb.TemplatedParent as DataGridColumnHeader;
            // The same limits for DataGrid columns, where automatic width is expressed as
            // DataGridLength.Auto.
            if (gridHeader != null && gridHeader.Column != null && (gridHeader.Column.ActualWidth < 10 || gridHeader.Column.ActualWidth > 500))
            {
                gridHeader.Column.Width = DataGridLength.Auto;
            }
        }
    }
}
