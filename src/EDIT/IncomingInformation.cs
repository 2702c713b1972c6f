/*
 * Holds the incoming-call settings of one phone as 126 string properties, and copies and compares
 * them between instances. The settings are: one channel setting, 24 group call targets, each with
 * a number and a companion HK value, five display and message options, and 24 integrated incoming
 * groups, each with a display value, a number and an HK value. Each property's setter calls
 * NotifyPropertyChanged only when the new string differs from the stored one. Update copies
 * another instance's values in through those setters and then sets IsChangedValue. Clone builds a
 * full copy. IsUpdate, IsUpdateRepresent and IsUpdateVirtual OR together IsDifference results,
 * either for every setting or for one block of them, and report whether the combined value is
 * nonzero.
 */
using System;

namespace SIPManager.EDIT
{
    /// <summary>着信先電話機情報クラス</summary>
    public class IncomingInformation : PhoneBase
    {
        /// <summary>.カテゴリー.有効チャンネル</summary>
        public string enable_channel { get { return enable_channelValue; } set { if (value != enable_channelValue) { enable_channelValue = value; this.NotifyPropertyChanged("enable_channel"); } } }
        /// <summary>
        /// Backing store for enable_channel. It starts as string.Empty, so the constructor's later
        /// assignment of "" compares equal and raises no notification. The setter uses string's !=
        /// operator, which compares contents and not references. For example, storing "2" over "2"
        /// does nothing, while "3" over "2" stores the value and calls
        /// NotifyPropertyChanged("enable_channel"). null counts as different from "", so assigning
        /// null is stored and notified like any other change. No value is validated here; any
        /// string is accepted.
        /// </summary>
        private string enable_channelValue = string.Empty;
        /// <summary>.グループ呼び出し先[0]代表番号</summary>
        public string representative1 { get { return representative1Value; } set { if (value != representative1Value) { representative1Value = value; this.NotifyPropertyChanged("representative1"); } } }
        /// <summary>
        /// First of the 24 group call target numbers. Each numeric suffix is one higher than the
        /// bracketed index in its summary: representative1 is [0] and representative24 is [23].
        /// Every one of the 24 follows the same pattern as enable_channel: it starts empty, is set
        /// to "" in the constructor, is copied in Update and Clone, and is compared in
        /// DiffCheckRepresent. A change to any of them therefore makes both IsUpdate and
        /// IsUpdateRepresent return true.
        /// </summary>
        private string representative1Value = string.Empty;
        /// <summary>.グループ呼び出し先[1]代表番号</summary>
        public string representative2 { get { return representative2Value; } set { if (value != representative2Value) { representative2Value = value; this.NotifyPropertyChanged("representative2"); } } }
        private string representative2Value = string.Empty;
        /// <summary>.グループ呼び出し先[2]代表番号</summary>
        public string representative3 { get { return representative3Value; } set { if (value != representative3Value) { representative3Value = value; this.NotifyPropertyChanged("representative3"); } } }
        private string representative3Value = string.Empty;
        /// <summary>.グループ呼び出し先[3]代表番号</summary>
        public string representative4 { get { return representative4Value; } set { if (value != representative4Value) { representative4Value = value; this.NotifyPropertyChanged("representative4"); } } }
        private string representative4Value = string.Empty;
        /// <summary>.グループ呼び出し先[4]代表番号</summary>
        public string representative5 { get { return representative5Value; } set { if (value != representative5Value) { representative5Value = value; this.NotifyPropertyChanged("representative5"); } } }
        private string representative5Value = string.Empty;
        /// <summary>.グループ呼び出し先[5]代表番号</summary>
        public string representative6 { get { return representative6Value; } set { if (value != representative6Value) { representative6Value = value; this.NotifyPropertyChanged("representative6"); } } }
        private string representative6Value = string.Empty;
        /// <summary>.グループ呼び出し先[6]代表番号</summary>
        public string representative7 { get { return representative7Value; } set { if (value != representative7Value) { representative7Value = value; this.NotifyPropertyChanged("representative7"); } } }
        private string representative7Value = string.Empty;
        /// <summary>.グループ呼び出し先[7]代表番号</summary>
        public string representative8 { get { return representative8Value; } set { if (value != representative8Value) { representative8Value = value; this.NotifyPropertyChanged("representative8"); } } }
        private string representative8Value = string.Empty;
        /// <summary>.グループ呼び出し先[8]代表番号</summary>
        public string representative9 { get { return representative9Value; } set { if (value != representative9Value) { representative9Value = value; this.NotifyPropertyChanged("representative9"); } } }
        private string representative9Value = string.Empty;
        /// <summary>.グループ呼び出し先[9]代表番号</summary>
        public string representative10 { get { return representative10Value; } set { if (value != representative10Value) { representative10Value = value; this.NotifyPropertyChanged("representative10"); } } }
        private string representative10Value = string.Empty;
        /// <summary>.グループ呼び出し先[10]代表番号</summary>
        public string representative11 { get { return representative11Value; } set { if (value != representative11Value) { representative11Value = value; this.NotifyPropertyChanged("representative11"); } } }
        private string representative11Value = string.Empty;
        /// <summary>.グループ呼び出し先[11]代表番号</summary>
        public string representative12 { get { return representative12Value; } set { if (value != representative12Value) { representative12Value = value; this.NotifyPropertyChanged("representative12"); } } }
        private string representative12Value = string.Empty;
        /// <summary>.グループ呼び出し先[12]代表番号</summary>
        public string representative13 { get { return representative13Value; } set { if (value != representative13Value) { representative13Value = value; this.NotifyPropertyChanged("representative13"); } } }
        private string representative13Value = string.Empty;
        /// <summary>.グループ呼び出し先[13]代表番号</summary>
        public string representative14 { get { return representative14Value; } set { if (value != representative14Value) { representative14Value = value; this.NotifyPropertyChanged("representative14"); } } }
        private string representative14Value = string.Empty;
        /// <summary>.グループ呼び出し先[14]代表番号</summary>
        public string representative15 { get { return representative15Value; } set { if (value != representative15Value) { representative15Value = value; this.NotifyPropertyChanged("representative15"); } } }
        private string representative15Value = string.Empty;
        /// <summary>.グループ呼び出し先[15]代表番号</summary>
        public string representative16 { get { return representative16Value; } set { if (value != representative16Value) { representative16Value = value; this.NotifyPropertyChanged("representative16"); } } }
        private string representative16Value = string.Empty;
        /// <summary>.グループ呼び出し先[16]代表番号</summary>
        public string representative17 { get { return representative17Value; } set { if (value != representative17Value) { representative17Value = value; this.NotifyPropertyChanged("representative17"); } } }
        private string representative17Value = string.Empty;
        /// <summary>.グループ呼び出し先[17]代表番号</summary>
        public string representative18 { get { return representative18Value; } set { if (value != representative18Value) { representative18Value = value; this.NotifyPropertyChanged("representative18"); } } }
        private string representative18Value = string.Empty;
        /// <summary>.グループ呼び出し先[18]代表番号</summary>
        public string representative19 { get { return representative19Value; } set { if (value != representative19Value) { representative19Value = value; this.NotifyPropertyChanged("representative19"); } } }
        private string representative19Value = string.Empty;
        /// <summary>.グループ呼び出し先[19]代表番号</summary>
        public string representative20 { get { return representative20Value; } set { if (value != representative20Value) { representative20Value = value; this.NotifyPropertyChanged("representative20"); } } }
        private string representative20Value = string.Empty;
        /// <summary>.グループ呼び出し先[20]代表番号</summary>
        public string representative21 { get { return representative21Value; } set { if (value != representative21Value) { representative21Value = value; this.NotifyPropertyChanged("representative21"); } } }
        private string representative21Value = string.Empty;
        /// <summary>.グループ呼び出し先[21]代表番号</summary>
        public string representative22 { get { return representative22Value; } set { if (value != representative22Value) { representative22Value = value; this.NotifyPropertyChanged("representative22"); } } }
        private string representative22Value = string.Empty;
        /// <summary>.グループ呼び出し先[22]代表番号</summary>
        public string representative23 { get { return representative23Value; } set { if (value != representative23Value) { representative23Value = value; this.NotifyPropertyChanged("representative23"); } } }
        private string representative23Value = string.Empty;
        /// <summary>.グループ呼び出し先[23]代表番号</summary>
        public string representative24 { get { return representative24Value; } set { if (value != representative24Value) { representative24Value = value; this.NotifyPropertyChanged("representative24"); } } }
        /// <summary>
        /// Last of the representative block. The 24 entries are listed out one by one in the
        /// constructor, Update, Clone and DiffCheckRepresent, with no loop or array behind them.
        /// Adding, removing or renaming an entry means editing all four places. If one place is
        /// missed, for example Clone, a copied object silently loses that value, and nothing at
        /// compile time reports it.
        /// </summary>
        private string representative24Value = string.Empty;
        /// <summary>.グループ呼び出し先[0]外線ＨＫ</summary>
        public string represeofhk1 { get { return represeofhk1Value; } set { if (value != represeofhk1Value) { represeofhk1Value = value; this.NotifyPropertyChanged("represeofhk1"); } } }
        /// <summary>
        /// First of the 24 HK values that go with the group call targets. Its summary index [0]
        /// matches representative1, so the same suffix pairs a target number with its HK value. No
        /// code here ties the two together: each field is copied, cloned and compared on its own.
        /// One can be empty while the other is set, and a change to either one alone is enough to
        /// count as a difference.
        /// </summary>
        private string represeofhk1Value = string.Empty;
        /// <summary>.グループ呼び出し先[1]外線ＨＫ</summary>
        public string represeofhk2 { get { return represeofhk2Value; } set { if (value != represeofhk2Value) { represeofhk2Value = value; this.NotifyPropertyChanged("represeofhk2"); } } }
        private string represeofhk2Value = string.Empty;
        /// <summary>.グループ呼び出し先[2]外線ＨＫ</summary>
        public string represeofhk3 { get { return represeofhk3Value; } set { if (value != represeofhk3Value) { represeofhk3Value = value; this.NotifyPropertyChanged("represeofhk3"); } } }
        private string represeofhk3Value = string.Empty;
        /// <summary>.グループ呼び出し先[3]外線ＨＫ</summary>
        public string represeofhk4 { get { return represeofhk4Value; } set { if (value != represeofhk4Value) { represeofhk4Value = value; this.NotifyPropertyChanged("represeofhk4"); } } }
        private string represeofhk4Value = string.Empty;
        /// <summary>.グループ呼び出し先[4]外線ＨＫ</summary>
        public string represeofhk5 { get { return represeofhk5Value; } set { if (value != represeofhk5Value) { represeofhk5Value = value; this.NotifyPropertyChanged("represeofhk5"); } } }
        private string represeofhk5Value = string.Empty;
        /// <summary>.グループ呼び出し先[5]外線ＨＫ</summary>
        public string represeofhk6 { get { return represeofhk6Value; } set { if (value != represeofhk6Value) { represeofhk6Value = value; this.NotifyPropertyChanged("represeofhk6"); } } }
        private string represeofhk6Value = string.Empty;
        /// <summary>.グループ呼び出し先[6]外線ＨＫ</summary>
        public string represeofhk7 { get { return represeofhk7Value; } set { if (value != represeofhk7Value) { represeofhk7Value = value; this.NotifyPropertyChanged("represeofhk7"); } } }
        private string represeofhk7Value = string.Empty;
        /// <summary>.グループ呼び出し先[7]外線ＨＫ</summary>
        public string represeofhk8 { get { return represeofhk8Value; } set { if (value != represeofhk8Value) { represeofhk8Value = value; this.NotifyPropertyChanged("represeofhk8"); } } }
        private string represeofhk8Value = string.Empty;
        /// <summary>.グループ呼び出し先[8]外線ＨＫ</summary>
        public string represeofhk9 { get { return represeofhk9Value; } set { if (value != represeofhk9Value) { represeofhk9Value = value; this.NotifyPropertyChanged("represeofhk9"); } } }
        private string represeofhk9Value = string.Empty;
        /// <summary>.グループ呼び出し先[9]外線ＨＫ</summary>
        public string represeofhk10 { get { return represeofhk10Value; } set { if (value != represeofhk10Value) { represeofhk10Value = value; this.NotifyPropertyChanged("represeofhk10"); } } }
        private string represeofhk10Value = string.Empty;
        /// <summary>.グループ呼び出し先[10]外線ＨＫ</summary>
        public string represeofhk11 { get { return represeofhk11Value; } set { if (value != represeofhk11Value) { represeofhk11Value = value; this.NotifyPropertyChanged("represeofhk11"); } } }
        private string represeofhk11Value = string.Empty;
        /// <summary>.グループ呼び出し先[11]外線ＨＫ</summary>
        public string represeofhk12 { get { return represeofhk12Value; } set { if (value != represeofhk12Value) { represeofhk12Value = value; this.NotifyPropertyChanged("represeofhk12"); } } }
        private string represeofhk12Value = string.Empty;
        /// <summary>.グループ呼び出し先[12]外線ＨＫ</summary>
        public string represeofhk13 { get { return represeofhk13Value; } set { if (value != represeofhk13Value) { represeofhk13Value = value; this.NotifyPropertyChanged("represeofhk13"); } } }
        private string represeofhk13Value = string.Empty;
        /// <summary>.グループ呼び出し先[13]外線ＨＫ</summary>
        public string represeofhk14 { get { return represeofhk14Value; } set { if (value != represeofhk14Value) { represeofhk14Value = value; this.NotifyPropertyChanged("represeofhk14"); } } }
        private string represeofhk14Value = string.Empty;
        /// <summary>.グループ呼び出し先[14]外線ＨＫ</summary>
        public string represeofhk15 { get { return represeofhk15Value; } set { if (value != represeofhk15Value) { represeofhk15Value = value; this.NotifyPropertyChanged("represeofhk15"); } } }
        private string represeofhk15Value = string.Empty;
        /// <summary>.グループ呼び出し先[15]外線ＨＫ</summary>
        public string represeofhk16 { get { return represeofhk16Value; } set { if (value != represeofhk16Value) { represeofhk16Value = value; this.NotifyPropertyChanged("represeofhk16"); } } }
        private string represeofhk16Value = string.Empty;
        /// <summary>.グループ呼び出し先[16]外線ＨＫ</summary>
        public string represeofhk17 { get { return represeofhk17Value; } set { if (value != represeofhk17Value) { represeofhk17Value = value; this.NotifyPropertyChanged("represeofhk17"); } } }
        private string represeofhk17Value = string.Empty;
        /// <summary>.グループ呼び出し先[17]外線ＨＫ</summary>
        public string represeofhk18 { get { return represeofhk18Value; } set { if (value != represeofhk18Value) { represeofhk18Value = value; this.NotifyPropertyChanged("represeofhk18"); } } }
        private string represeofhk18Value = string.Empty;
        /// <summary>.グループ呼び出し先[18]外線ＨＫ</summary>
        public string represeofhk19 { get { return represeofhk19Value; } set { if (value != represeofhk19Value) { represeofhk19Value = value; this.NotifyPropertyChanged("represeofhk19"); } } }
        private string represeofhk19Value = string.Empty;
        /// <summary>.グループ呼び出し先[19]外線ＨＫ</summary>
        public string represeofhk20 { get { return represeofhk20Value; } set { if (value != represeofhk20Value) { represeofhk20Value = value; this.NotifyPropertyChanged("represeofhk20"); } } }
        private string represeofhk20Value = string.Empty;
        /// <summary>.グループ呼び出し先[20]外線ＨＫ</summary>
        public string represeofhk21 { get { return represeofhk21Value; } set { if (value != represeofhk21Value) { represeofhk21Value = value; this.NotifyPropertyChanged("represeofhk21"); } } }
        private string represeofhk21Value = string.Empty;
        /// <summary>.グループ呼び出し先[21]外線ＨＫ</summary>
        public string represeofhk22 { get { return represeofhk22Value; } set { if (value != represeofhk22Value) { represeofhk22Value = value; this.NotifyPropertyChanged("represeofhk22"); } } }
        private string represeofhk22Value = string.Empty;
        /// <summary>.グループ呼び出し先[22]外線ＨＫ</summary>
        public string represeofhk23 { get { return represeofhk23Value; } set { if (value != represeofhk23Value) { represeofhk23Value = value; this.NotifyPropertyChanged("represeofhk23"); } } }
        private string represeofhk23Value = string.Empty;
        /// <summary>.グループ呼び出し先[23]外線ＨＫ</summary>
        public string represeofhk24 { get { return represeofhk24Value; } set { if (value != represeofhk24Value) { represeofhk24Value = value; this.NotifyPropertyChanged("represeofhk24"); } } }
        /// <summary>
        /// Last HK value of the group call block. It is the final field checked in
        /// DiffCheckRepresent. Because all 48 representative and represeofhk fields go through that
        /// one helper, a change to any of them shows up in IsUpdateRepresent. None of them affect
        /// IsUpdateVirtual.
        /// </summary>
        private string represeofhk24Value = string.Empty;
        /// <summary>.着信時拡張表示.拡張表示</summary>
        public string display_disp { get { return display_dispValue; } set { if (value != display_dispValue) { display_dispValue = value; this.NotifyPropertyChanged("display_disp"); } } }
        /// <summary>
        /// display_disp is compared directly inside IsUpdate and not in either DiffCheck helper. A
        /// change to it, or to any of the four fields that follow, makes IsUpdate return true while
        /// IsUpdateRepresent and IsUpdateVirtual both return false for the same pair of objects.
        /// </summary>
        private string display_dispValue = string.Empty;
        /// <summary>.拡張表示掛け時ローカル着信履歴保存.着信履歴保存</summary>
        public string called_his_save { get { return called_his_saveValue; } set { if (value != called_his_saveValue) { called_his_saveValue = value; this.NotifyPropertyChanged("called_his_save"); } } }
        /// <summary>
        /// Stored as free text like every other setting here. Nothing in this class checks the
        /// string for an allowed value or format. Whatever Update or a binding puts in is kept as
        /// it is and later compared as a string, so "1" and " 1" count as different values.
        /// </summary>
        private string called_his_saveValue = string.Empty;
        /// <summary>.ＡＢＳメッセージ表示方式設定.着信保留解除時</summary>
        public string abs_form { get { return abs_formValue; } set { if (value != abs_formValue) { abs_formValue = value; this.NotifyPropertyChanged("abs_form"); } } }
        /// <summary>
        /// First of the three settings that share the ABS message display heading in their
        /// summaries: abs_form, click_to_answer and arrive_instruction. Each is a separate string
        /// with its own change notification, copied and compared on its own. Only IsUpdate compares
        /// them; the two narrower checks ignore them.
        /// </summary>
        private string abs_formValue = string.Empty;
        /// <summary>.ＡＢＳメッセージ表示方式設定.クリックアンサー着信受信時</summary>
        public string click_to_answer { get { return click_to_answerValue; } set { if (value != click_to_answerValue) { click_to_answerValue = value; this.NotifyPropertyChanged("click_to_answer"); } } }
        /// <summary>
        /// Setting for the click-to-answer case of the ABS message display. It follows the same
        /// empty-start and notify-on-change pattern. Update copies it no matter what isCopyAndPaste
        /// is, so a paste between phones carries it over.
        /// </summary>
        private string click_to_answerValue = string.Empty;
        /// <summary>.ＡＢＳメッセージ表示方式設定.外線着信受信時</summary>
        public string arrive_instruction { get { return arrive_instructionValue; } set { if (value != arrive_instructionValue) { arrive_instructionValue = value; this.NotifyPropertyChanged("arrive_instruction"); } } }
        /// <summary>
        /// Last of the five standalone display and message settings. In Update, Clone and IsUpdate
        /// these five sit between the representative block and the virtual blocks. In the
        /// constructor they are listed in the same order.
        /// </summary>
        private string arrive_instructionValue = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp1 { get { return virtual_grp1Value; } set { if (value != virtual_grp1Value) { virtual_grp1Value = value; this.NotifyPropertyChanged("virtual_grp1"); } } }
        /// <summary>
        /// First of 72 integrated incoming group fields: virtual_grp, virtualtelnum and
        /// virtualofhk, each numbered 1 to 24. All 24 virtual_grp summaries carry the same text
        /// with empty parentheses, so the numeric suffix is the only thing that tells the entries
        /// apart in code. Every one of the 72 is compared in DiffCheckVirtual.
        /// </summary>
        private string virtual_grp1Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp2 { get { return virtual_grp2Value; } set { if (value != virtual_grp2Value) { virtual_grp2Value = value; this.NotifyPropertyChanged("virtual_grp2"); } } }
        private string virtual_grp2Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp3 { get { return virtual_grp3Value; } set { if (value != virtual_grp3Value) { virtual_grp3Value = value; this.NotifyPropertyChanged("virtual_grp3"); } } }
        private string virtual_grp3Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp4 { get { return virtual_grp4Value; } set { if (value != virtual_grp4Value) { virtual_grp4Value = value; this.NotifyPropertyChanged("virtual_grp4"); } } }
        private string virtual_grp4Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp5 { get { return virtual_grp5Value; } set { if (value != virtual_grp5Value) { virtual_grp5Value = value; this.NotifyPropertyChanged("virtual_grp5"); } } }
        private string virtual_grp5Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp6 { get { return virtual_grp6Value; } set { if (value != virtual_grp6Value) { virtual_grp6Value = value; this.NotifyPropertyChanged("virtual_grp6"); } } }
        private string virtual_grp6Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp7 { get { return virtual_grp7Value; } set { if (value != virtual_grp7Value) { virtual_grp7Value = value; this.NotifyPropertyChanged("virtual_grp7"); } } }
        private string virtual_grp7Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp8 { get { return virtual_grp8Value; } set { if (value != virtual_grp8Value) { virtual_grp8Value = value; this.NotifyPropertyChanged("virtual_grp8"); } } }
        private string virtual_grp8Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp9 { get { return virtual_grp9Value; } set { if (value != virtual_grp9Value) { virtual_grp9Value = value; this.NotifyPropertyChanged("virtual_grp9"); } } }
        private string virtual_grp9Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp10 { get { return virtual_grp10Value; } set { if (value != virtual_grp10Value) { virtual_grp10Value = value; this.NotifyPropertyChanged("virtual_grp10"); } } }
        private string virtual_grp10Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp11 { get { return virtual_grp11Value; } set { if (value != virtual_grp11Value) { virtual_grp11Value = value; this.NotifyPropertyChanged("virtual_grp11"); } } }
        private string virtual_grp11Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp12 { get { return virtual_grp12Value; } set { if (value != virtual_grp12Value) { virtual_grp12Value = value; this.NotifyPropertyChanged("virtual_grp12"); } } }
        private string virtual_grp12Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp13 { get { return virtual_grp13Value; } set { if (value != virtual_grp13Value) { virtual_grp13Value = value; this.NotifyPropertyChanged("virtual_grp13"); } } }
        private string virtual_grp13Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp14 { get { return virtual_grp14Value; } set { if (value != virtual_grp14Value) { virtual_grp14Value = value; this.NotifyPropertyChanged("virtual_grp14"); } } }
        private string virtual_grp14Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp15 { get { return virtual_grp15Value; } set { if (value != virtual_grp15Value) { virtual_grp15Value = value; this.NotifyPropertyChanged("virtual_grp15"); } } }
        private string virtual_grp15Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp16 { get { return virtual_grp16Value; } set { if (value != virtual_grp16Value) { virtual_grp16Value = value; this.NotifyPropertyChanged("virtual_grp16"); } } }
        private string virtual_grp16Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp17 { get { return virtual_grp17Value; } set { if (value != virtual_grp17Value) { virtual_grp17Value = value; this.NotifyPropertyChanged("virtual_grp17"); } } }
        private string virtual_grp17Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp18 { get { return virtual_grp18Value; } set { if (value != virtual_grp18Value) { virtual_grp18Value = value; this.NotifyPropertyChanged("virtual_grp18"); } } }
        private string virtual_grp18Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp19 { get { return virtual_grp19Value; } set { if (value != virtual_grp19Value) { virtual_grp19Value = value; this.NotifyPropertyChanged("virtual_grp19"); } } }
        private string virtual_grp19Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp20 { get { return virtual_grp20Value; } set { if (value != virtual_grp20Value) { virtual_grp20Value = value; this.NotifyPropertyChanged("virtual_grp20"); } } }
        private string virtual_grp20Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp21 { get { return virtual_grp21Value; } set { if (value != virtual_grp21Value) { virtual_grp21Value = value; this.NotifyPropertyChanged("virtual_grp21"); } } }
        private string virtual_grp21Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp22 { get { return virtual_grp22Value; } set { if (value != virtual_grp22Value) { virtual_grp22Value = value; this.NotifyPropertyChanged("virtual_grp22"); } } }
        private string virtual_grp22Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp23 { get { return virtual_grp23Value; } set { if (value != virtual_grp23Value) { virtual_grp23Value = value; this.NotifyPropertyChanged("virtual_grp23"); } } }
        private string virtual_grp23Value = string.Empty;
        /// <summary>.統合着信グループ().番号表示</summary>
        public string virtual_grp24 { get { return virtual_grp24Value; } set { if (value != virtual_grp24Value) { virtual_grp24Value = value; this.NotifyPropertyChanged("virtual_grp24"); } } }
        /// <summary>
        /// Last virtual_grp entry. In DiffCheckVirtual, the virtual_grp block is checked first,
        /// then virtualtelnum, then virtualofhk. The order does not change the result, because the
        /// results are combined with OR.
        /// </summary>
        private string virtual_grp24Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[0]代表番号 </summary>
        public string virtualtelnum1 { get { return virtualtelnum1Value; } set { if (value != virtualtelnum1Value) { virtualtelnum1Value = value; this.NotifyPropertyChanged("virtualtelnum1"); } } }
        /// <summary>
        /// First of the 24 integrated group call target numbers. As with representative, the suffix
        /// is one higher than the bracketed index in the summary ([0] here), and each entry works
        /// independently of its virtual_grp and virtualofhk neighbours with the same suffix.
        /// </summary>
        private string virtualtelnum1Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[1]代表番号 </summary>
        public string virtualtelnum2 { get { return virtualtelnum2Value; } set { if (value != virtualtelnum2Value) { virtualtelnum2Value = value; this.NotifyPropertyChanged("virtualtelnum2"); } } }
        private string virtualtelnum2Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[2]代表番号 </summary>
        public string virtualtelnum3 { get { return virtualtelnum3Value; } set { if (value != virtualtelnum3Value) { virtualtelnum3Value = value; this.NotifyPropertyChanged("virtualtelnum3"); } } }
        private string virtualtelnum3Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[3]代表番号 </summary>
        public string virtualtelnum4 { get { return virtualtelnum4Value; } set { if (value != virtualtelnum4Value) { virtualtelnum4Value = value; this.NotifyPropertyChanged("virtualtelnum4"); } } }
        private string virtualtelnum4Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[4]代表番号 </summary>
        public string virtualtelnum5 { get { return virtualtelnum5Value; } set { if (value != virtualtelnum5Value) { virtualtelnum5Value = value; this.NotifyPropertyChanged("virtualtelnum5"); } } }
        private string virtualtelnum5Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[5]代表番号 </summary>
        public string virtualtelnum6 { get { return virtualtelnum6Value; } set { if (value != virtualtelnum6Value) { virtualtelnum6Value = value; this.NotifyPropertyChanged("virtualtelnum6"); } } }
        private string virtualtelnum6Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[6]代表番号 </summary>
        public string virtualtelnum7 { get { return virtualtelnum7Value; } set { if (value != virtualtelnum7Value) { virtualtelnum7Value = value; this.NotifyPropertyChanged("virtualtelnum7"); } } }
        private string virtualtelnum7Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[7]代表番号 </summary>
        public string virtualtelnum8 { get { return virtualtelnum8Value; } set { if (value != virtualtelnum8Value) { virtualtelnum8Value = value; this.NotifyPropertyChanged("virtualtelnum8"); } } }
        private string virtualtelnum8Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[8]代表番号 </summary>
        public string virtualtelnum9 { get { return virtualtelnum9Value; } set { if (value != virtualtelnum9Value) { virtualtelnum9Value = value; this.NotifyPropertyChanged("virtualtelnum9"); } } }
        private string virtualtelnum9Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[9]代表番号 </summary>
        public string virtualtelnum10 { get { return virtualtelnum10Value; } set { if (value != virtualtelnum10Value) { virtualtelnum10Value = value; this.NotifyPropertyChanged("virtualtelnum10"); } } }
        private string virtualtelnum10Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[10]代表番号 </summary>
        public string virtualtelnum11 { get { return virtualtelnum11Value; } set { if (value != virtualtelnum11Value) { virtualtelnum11Value = value; this.NotifyPropertyChanged("virtualtelnum11"); } } }
        private string virtualtelnum11Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[11]代表番号 </summary>
        public string virtualtelnum12 { get { return virtualtelnum12Value; } set { if (value != virtualtelnum12Value) { virtualtelnum12Value = value; this.NotifyPropertyChanged("virtualtelnum12"); } } }
        private string virtualtelnum12Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[12]代表番号 </summary>
        public string virtualtelnum13 { get { return virtualtelnum13Value; } set { if (value != virtualtelnum13Value) { virtualtelnum13Value = value; this.NotifyPropertyChanged("virtualtelnum13"); } } }
        private string virtualtelnum13Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[13]代表番号 </summary>
        public string virtualtelnum14 { get { return virtualtelnum14Value; } set { if (value != virtualtelnum14Value) { virtualtelnum14Value = value; this.NotifyPropertyChanged("virtualtelnum14"); } } }
        private string virtualtelnum14Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[14]代表番号 </summary>
        public string virtualtelnum15 { get { return virtualtelnum15Value; } set { if (value != virtualtelnum15Value) { virtualtelnum15Value = value; this.NotifyPropertyChanged("virtualtelnum15"); } } }
        private string virtualtelnum15Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[15]代表番号 </summary>
        public string virtualtelnum16 { get { return virtualtelnum16Value; } set { if (value != virtualtelnum16Value) { virtualtelnum16Value = value; this.NotifyPropertyChanged("virtualtelnum16"); } } }
        private string virtualtelnum16Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[16]代表番号 </summary>
        public string virtualtelnum17 { get { return virtualtelnum17Value; } set { if (value != virtualtelnum17Value) { virtualtelnum17Value = value; this.NotifyPropertyChanged("virtualtelnum17"); } } }
        private string virtualtelnum17Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[17]代表番号 </summary>
        public string virtualtelnum18 { get { return virtualtelnum18Value; } set { if (value != virtualtelnum18Value) { virtualtelnum18Value = value; this.NotifyPropertyChanged("virtualtelnum18"); } } }
        private string virtualtelnum18Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[18]代表番号 </summary>
        public string virtualtelnum19 { get { return virtualtelnum19Value; } set { if (value != virtualtelnum19Value) { virtualtelnum19Value = value; this.NotifyPropertyChanged("virtualtelnum19"); } } }
        private string virtualtelnum19Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[19]代表番号 </summary>
        public string virtualtelnum20 { get { return virtualtelnum20Value; } set { if (value != virtualtelnum20Value) { virtualtelnum20Value = value; this.NotifyPropertyChanged("virtualtelnum20"); } } }
        private string virtualtelnum20Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[20]代表番号 </summary>
        public string virtualtelnum21 { get { return virtualtelnum21Value; } set { if (value != virtualtelnum21Value) { virtualtelnum21Value = value; this.NotifyPropertyChanged("virtualtelnum21"); } } }
        private string virtualtelnum21Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[21]代表番号 </summary>
        public string virtualtelnum22 { get { return virtualtelnum22Value; } set { if (value != virtualtelnum22Value) { virtualtelnum22Value = value; this.NotifyPropertyChanged("virtualtelnum22"); } } }
        private string virtualtelnum22Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[22]代表番号 </summary>
        public string virtualtelnum23 { get { return virtualtelnum23Value; } set { if (value != virtualtelnum23Value) { virtualtelnum23Value = value; this.NotifyPropertyChanged("virtualtelnum23"); } } }
        private string virtualtelnum23Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[23]代表番号 </summary>
        public string virtualtelnum24 { get { return virtualtelnum24Value; } set { if (value != virtualtelnum24Value) { virtualtelnum24Value = value; this.NotifyPropertyChanged("virtualtelnum24"); } } }
        /// <summary>
        /// Last integrated group call target number. A change here makes IsUpdateVirtual and
        /// IsUpdate return true, and leaves IsUpdateRepresent unaffected.
        /// </summary>
        private string virtualtelnum24Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[0]外線ＨＫ </summary>
        public string virtualofhk1 { get { return virtualofhk1Value; } set { if (value != virtualofhk1Value) { virtualofhk1Value = value; this.NotifyPropertyChanged("virtualofhk1"); } } }
        /// <summary>
        /// First of the 24 integrated group HK values. The summary index [0] lines it up with
        /// virtualtelnum1, but, as in the representative block, no code enforces that pairing. Each
        /// value is copied and compared by itself.
        /// </summary>
        private string virtualofhk1Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[1]外線ＨＫ </summary>
        public string virtualofhk2 { get { return virtualofhk2Value; } set { if (value != virtualofhk2Value) { virtualofhk2Value = value; this.NotifyPropertyChanged("virtualofhk2"); } } }
        private string virtualofhk2Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[2]外線ＨＫ </summary>
        public string virtualofhk3 { get { return virtualofhk3Value; } set { if (value != virtualofhk3Value) { virtualofhk3Value = value; this.NotifyPropertyChanged("virtualofhk3"); } } }
        private string virtualofhk3Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[3]外線ＨＫ </summary>
        public string virtualofhk4 { get { return virtualofhk4Value; } set { if (value != virtualofhk4Value) { virtualofhk4Value = value; this.NotifyPropertyChanged("virtualofhk4"); } } }
        private string virtualofhk4Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[4]外線ＨＫ </summary>
        public string virtualofhk5 { get { return virtualofhk5Value; } set { if (value != virtualofhk5Value) { virtualofhk5Value = value; this.NotifyPropertyChanged("virtualofhk5"); } } }
        private string virtualofhk5Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[5]外線ＨＫ </summary>
        public string virtualofhk6 { get { return virtualofhk6Value; } set { if (value != virtualofhk6Value) { virtualofhk6Value = value; this.NotifyPropertyChanged("virtualofhk6"); } } }
        private string virtualofhk6Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[6]外線ＨＫ </summary>
        public string virtualofhk7 { get { return virtualofhk7Value; } set { if (value != virtualofhk7Value) { virtualofhk7Value = value; this.NotifyPropertyChanged("virtualofhk7"); } } }
        private string virtualofhk7Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[7]外線ＨＫ </summary>
        public string virtualofhk8 { get { return virtualofhk8Value; } set { if (value != virtualofhk8Value) { virtualofhk8Value = value; this.NotifyPropertyChanged("virtualofhk8"); } } }
        private string virtualofhk8Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[8]外線ＨＫ </summary>
        public string virtualofhk9 { get { return virtualofhk9Value; } set { if (value != virtualofhk9Value) { virtualofhk9Value = value; this.NotifyPropertyChanged("virtualofhk9"); } } }
        private string virtualofhk9Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[9]外線ＨＫ </summary>
        public string virtualofhk10 { get { return virtualofhk10Value; } set { if (value != virtualofhk10Value) { virtualofhk10Value = value; this.NotifyPropertyChanged("virtualofhk10"); } } }
        private string virtualofhk10Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[10]外線ＨＫ </summary>
        public string virtualofhk11 { get { return virtualofhk11Value; } set { if (value != virtualofhk11Value) { virtualofhk11Value = value; this.NotifyPropertyChanged("virtualofhk11"); } } }
        private string virtualofhk11Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[11]外線ＨＫ </summary>
        public string virtualofhk12 { get { return virtualofhk12Value; } set { if (value != virtualofhk12Value) { virtualofhk12Value = value; this.NotifyPropertyChanged("virtualofhk12"); } } }
        private string virtualofhk12Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[12]外線ＨＫ </summary>
        public string virtualofhk13 { get { return virtualofhk13Value; } set { if (value != virtualofhk13Value) { virtualofhk13Value = value; this.NotifyPropertyChanged("virtualofhk13"); } } }
        private string virtualofhk13Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[13]外線ＨＫ </summary>
        public string virtualofhk14 { get { return virtualofhk14Value; } set { if (value != virtualofhk14Value) { virtualofhk14Value = value; this.NotifyPropertyChanged("virtualofhk14"); } } }
        private string virtualofhk14Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[14]外線ＨＫ </summary>
        public string virtualofhk15 { get { return virtualofhk15Value; } set { if (value != virtualofhk15Value) { virtualofhk15Value = value; this.NotifyPropertyChanged("virtualofhk15"); } } }
        private string virtualofhk15Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[15]外線ＨＫ </summary>
        public string virtualofhk16 { get { return virtualofhk16Value; } set { if (value != virtualofhk16Value) { virtualofhk16Value = value; this.NotifyPropertyChanged("virtualofhk16"); } } }
        private string virtualofhk16Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[16]外線ＨＫ </summary>
        public string virtualofhk17 { get { return virtualofhk17Value; } set { if (value != virtualofhk17Value) { virtualofhk17Value = value; this.NotifyPropertyChanged("virtualofhk17"); } } }
        private string virtualofhk17Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[17]外線ＨＫ </summary>
        public string virtualofhk18 { get { return virtualofhk18Value; } set { if (value != virtualofhk18Value) { virtualofhk18Value = value; this.NotifyPropertyChanged("virtualofhk18"); } } }
        private string virtualofhk18Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[18]外線ＨＫ </summary>
        public string virtualofhk19 { get { return virtualofhk19Value; } set { if (value != virtualofhk19Value) { virtualofhk19Value = value; this.NotifyPropertyChanged("virtualofhk19"); } } }
        private string virtualofhk19Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[19]外線ＨＫ </summary>
        public string virtualofhk20 { get { return virtualofhk20Value; } set { if (value != virtualofhk20Value) { virtualofhk20Value = value; this.NotifyPropertyChanged("virtualofhk20"); } } }
        private string virtualofhk20Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[20]外線ＨＫ </summary>
        public string virtualofhk21 { get { return virtualofhk21Value; } set { if (value != virtualofhk21Value) { virtualofhk21Value = value; this.NotifyPropertyChanged("virtualofhk21"); } } }
        private string virtualofhk21Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[21]外線ＨＫ </summary>
        public string virtualofhk22 { get { return virtualofhk22Value; } set { if (value != virtualofhk22Value) { virtualofhk22Value = value; this.NotifyPropertyChanged("virtualofhk22"); } } }
        private string virtualofhk22Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[22]外線ＨＫ </summary>
        public string virtualofhk23 { get { return virtualofhk23Value; } set { if (value != virtualofhk23Value) { virtualofhk23Value = value; this.NotifyPropertyChanged("virtualofhk23"); } } }
        private string virtualofhk23Value = string.Empty;
        /// <summary>.統合着信グループ().呼び出し先[23]外線ＨＫ </summary>
        public string virtualofhk24 { get { return virtualofhk24Value; } set { if (value != virtualofhk24Value) { virtualofhk24Value = value; this.NotifyPropertyChanged("virtualofhk24"); } } }
        /// <summary>
        /// Last backing field in the class. It is also the final entry in the constructor, Update,
        /// Clone and DiffCheckVirtual. Any new setting has to be added in each of those places to
        /// take part in copying and change detection.
        /// </summary>
        private string virtualofhk24Value = string.Empty;

        /// <summary>コンストラクタ</summary>
        public IncomingInformation()
        {
            //data_index
            data_index						= "";
            //item_no;
            item_no							= "";
            //mac_adr;
            mac_adr							= "";
            //status
            status							= "";
            //extension;
            extension						= "";
            //enable_channel;
            enable_channel					= "";
            //representative1；
            representative1					= "";
            //representative2；
            representative2					= "";
            //representative3；
            representative3					= "";
            //representative4；
            representative4					= "";
            //representative5；
            representative5					= "";
            //representative6；
            representative6					= "";
            //representative7；
            representative7					= "";
            //representative8；
            representative8					= "";
            //representative9；
            representative9					= "";
            //representative10；
            representative10				= "";
            //representative11；
            representative11				= "";
            //representative12；
            representative12				= "";
            //representative13；
            representative13				= "";
            //representative14；
            representative14				= "";
            //representative15；
            representative15				= "";
            //representative16；
            representative16				= "";
            //representative17；
            representative17				= "";
            //representative18；
            representative18				= "";
            //representative19；
            representative19				= "";
            //representative20；
            representative20				= "";
            //representative21；
            representative21				= "";
            //representative22；
            representative22				= "";
            //representative23；
            representative23				= "";
            //representative24；
            representative24				= "";
            //represeofhk1；
            represeofhk1					= "";
            //represeofhk2；
            represeofhk2					= "";
            //represeofhk3；
            represeofhk3					= "";
            //represeofhk4；
            represeofhk4					= "";
            //represeofhk5；
            represeofhk5					= "";
            //represeofhk6；
            represeofhk6					= "";
            //represeofhk7；
            represeofhk7					= "";
            //represeofhk8；
            represeofhk8					= "";
            //represeofhk9；
            represeofhk9					= "";
            //represeofhk10；
            represeofhk10					= "";
            //represeofhk11；
            represeofhk11					= "";
            //represeofhk12；
            represeofhk12					= "";
            //represeofhk13；
            represeofhk13					= "";
            //represeofhk14；
            represeofhk14					= "";
            //represeofhk15；
            represeofhk15					= "";
            //represeofhk16；
            represeofhk16					= "";
            //represeofhk17；
            represeofhk17					= "";
            //represeofhk18；
            represeofhk18					= "";
            //represeofhk19；
            represeofhk19					= "";
            //represeofhk20；
            represeofhk20					= "";
            //represeofhk21；
            represeofhk21					= "";
            //represeofhk22；
            represeofhk22					= "";
            //represeofhk23；
            represeofhk23					= "";
            //represeofhk24；
            represeofhk24					= "";
            //display_disp;
            display_disp					= "";
            //called_his_save;
            called_his_save					= "";
            //abs_form
            abs_form						= "";
            //click_to_answer
            click_to_answer					= "";
            //arrive_instruction
            arrive_instruction				= "";
            //virtual_grp1
            virtual_grp1					= "";
            //virtual_grp2;
            virtual_grp2					= "";
            //virtual_grp3;
            virtual_grp3					= "";
            //virtual_grp4;
            virtual_grp4					= "";
            //virtual_grp5;
            virtual_grp5					= "";
            //virtual_grp6;
            virtual_grp6					= "";
            //virtual_grp7;
            virtual_grp7					= "";
            //virtual_grp8;
            virtual_grp8					= "";
            //virtual_grp9;
            virtual_grp9					= "";
            //virtual_grp10;
            virtual_grp10					= "";
            //virtual_grp11;
            virtual_grp11					= "";
            //virtual_grp12;
            virtual_grp12					= "";
            //virtual_grp13;
            virtual_grp13					= "";
            //virtual_grp14;
            virtual_grp14					= "";
            //virtual_grp15;
            virtual_grp15					= "";
            //virtual_grp16;
            virtual_grp16					= "";
            //virtual_grp17;
            virtual_grp17					= "";
            //virtual_grp18;
            virtual_grp18					= "";
            //virtual_grp19;
            virtual_grp19					= "";
            //virtual_grp20;
            virtual_grp20					= "";
            //virtual_grp21;
            virtual_grp21					= "";
            //virtual_grp22;
            virtual_grp22					= "";
            //virtual_grp23;
            virtual_grp23					= "";
            //virtual_grp24;
            virtual_grp24					= "";
            //virtualtelnum1;
            virtualtelnum1					= "";
            //virtualtelnum2;
            virtualtelnum2					= "";
            //virtualtelnum3;
            virtualtelnum3					= "";
            //virtualtelnum4;
            virtualtelnum4					= "";
            //virtualtelnum5;
            virtualtelnum5					= "";
            //virtualtelnum6;
            virtualtelnum6					= "";
            //virtualtelnum7;
            virtualtelnum7					= "";
            //virtualtelnum8;
            virtualtelnum8					= "";
            //virtualtelnum9;
            virtualtelnum9					= "";
            //virtualtelnum10;
            virtualtelnum10					= "";
            //virtualtelnum11;
            virtualtelnum11					= "";
            //virtualtelnum12;
            virtualtelnum12					= "";
            //virtualtelnum13;
            virtualtelnum13					= "";
            //virtualtelnum14;
            virtualtelnum14					= "";
            //virtualtelnum15;
            virtualtelnum15					= "";
            //virtualtelnum16;
            virtualtelnum16					= "";
            //virtualtelnum17;
            virtualtelnum17					= "";
            //virtualtelnum18;
            virtualtelnum18					= "";
            //virtualtelnum19;
            virtualtelnum19					= "";
            //virtualtelnum20;
            virtualtelnum20					= "";
            //virtualtelnum21;
            virtualtelnum21					= "";
            //virtualtelnum22;
            virtualtelnum22					= "";
            //virtualtelnum23;
            virtualtelnum23					= "";
            //virtualtelnum24;
            virtualtelnum24					= "";
            //virtualofhk1;
            virtualofhk1					= "";
            //virtualofhk2;
            virtualofhk2					= "";
            //virtualofhk3;
            virtualofhk3					= "";
            //virtualofhk4;
            virtualofhk4					= "";
            //virtualofhk5;
            virtualofhk5					= "";
            //virtualofhk6;
            virtualofhk6					= "";
            //virtualofhk7;
            virtualofhk7					= "";
            //virtualofhk8;
            virtualofhk8					= "";
            //virtualofhk9;
            virtualofhk9					= "";
            //virtualofhk10;
            virtualofhk10					= "";
            //virtualofhk11;
            virtualofhk11					= "";
            //virtualofhk12;
            virtualofhk12					= "";
            //virtualofhk13;
            virtualofhk13					= "";
            //virtualofhk14;
            virtualofhk14					= "";
            //virtualofhk15;
            virtualofhk15					= "";
            //virtualofhk16;
            virtualofhk16					= "";
            //virtualofhk17;
            virtualofhk17					= "";
            //virtualofhk18;
            virtualofhk18					= "";
            //virtualofhk19;
            virtualofhk19					= "";
            //virtualofhk20;
            virtualofhk20					= "";
            //virtualofhk21;
            virtualofhk21					= "";
            //virtualofhk22;
            virtualofhk22					= "";
            //virtualofhk23;
            virtualofhk23					= "";
            //virtualofhk24;
            virtualofhk24					= "";
        }

        /// <summary>
        /// Copies settings from obj into this instance, one property setter at a time. As a result,
        /// each property raises its own notification only if its value actually changes.
        /// isCopyAndPaste decides whether the mac_adr and extension values come across as well.
        /// IsChangedValue is set afterwards to mark the object as edited. Nothing is returned;
        /// whether the copy happened can only be seen from IsChangedValue and the property values.
        /// </summary>
        public override void Update(object obj, bool isCopyAndPaste = false)
        {
            // A null obj is ignored completely. No field changes, nothing is written to the
            // console, and IsChangedValue keeps whatever value it had before the call.
            if (obj != null)
            {
                // Only InvalidCastException is caught. Any other exception raised during the copy,
                // for instance by a handler reached through NotifyPropertyChanged, leaves this
                // method. Fields assigned before that point keep their new values, and
                // IsChangedValue is not set.
                try
                {

                    // An explicit cast comes before any assignment. If obj is a different type,
                    // the exception is raised here, the catch block writes it to the console, and
                    // this instance is left exactly as it was. An instance of a type derived from
                    // IncomingInformation passes the cast and is copied like a plain one.
                    IncomingInformation incomingInformation = (IncomingInformation)obj;

                    // With isCopyAndPaste false, the default, the source's mac_adr and extension
                    // overwrite this object's values as well. With true, this object keeps its own
                    // two values and takes only the settings below.
                    if (!isCopyAndPaste)
                    {
                        // Skipped on paste so that the target keeps its own value for this field
                        // while taking the source's settings.
                        this.mac_adr = incomingInformation.mac_adr;
                        // Skipped on paste along with mac_adr. Both are copied only on a normal
                        // update.
                        this.extension = incomingInformation.extension;
                    }

                    // Every assignment from here on runs whatever isCopyAndPaste is. data_index,
                    // item_no and status are never copied by Update, in either mode, though Clone
                    // does copy them. Each line goes through a setter, so a value already equal to
                    // the source's raises no notification, and one that differs raises exactly
                    // one.
                    this.enable_channel = incomingInformation.enable_channel;
                    // Group call target numbers 1 to 24, copied in index order. Notifications, if
                    // any, fire in this same order, so a listener sees representative1 before
                    // representative2 when both change.
                    this.representative1 = incomingInformation.representative1;
                    this.representative2 = incomingInformation.representative2;
                    this.representative3 = incomingInformation.representative3;
                    this.representative4 = incomingInformation.representative4;
                    this.representative5 = incomingInformation.representative5;
                    this.representative6 = incomingInformation.representative6;
                    this.representative7 = incomingInformation.representative7;
                    this.representative8 = incomingInformation.representative8;
                    this.representative9 = incomingInformation.representative9;
                    this.representative10 = incomingInformation.representative10;
                    this.representative11 = incomingInformation.representative11;
                    this.representative12 = incomingInformation.representative12;
                    this.representative13 = incomingInformation.representative13;
                    this.representative14 = incomingInformation.representative14;
                    this.representative15 = incomingInformation.representative15;
                    this.representative16 = incomingInformation.representative16;
                    this.representative17 = incomingInformation.representative17;
                    this.representative18 = incomingInformation.representative18;
                    this.representative19 = incomingInformation.representative19;
                    this.representative20 = incomingInformation.representative20;
                    this.representative21 = incomingInformation.representative21;
                    this.representative22 = incomingInformation.representative22;
                    this.representative23 = incomingInformation.representative23;
                    this.representative24 = incomingInformation.representative24;
                    // HK values for the group call targets, copied after all 24 numbers rather
                    // than interleaved with them. A listener watching both can briefly see a new
                    // number next to an old HK value until this block runs.
                    this.represeofhk1 = incomingInformation.represeofhk1;
                    this.represeofhk2 = incomingInformation.represeofhk2;
                    this.represeofhk3 = incomingInformation.represeofhk3;
                    this.represeofhk4 = incomingInformation.represeofhk4;
                    this.represeofhk5 = incomingInformation.represeofhk5;
                    this.represeofhk6 = incomingInformation.represeofhk6;
                    this.represeofhk7 = incomingInformation.represeofhk7;
                    this.represeofhk8 = incomingInformation.represeofhk8;
                    this.represeofhk9 = incomingInformation.represeofhk9;
                    this.represeofhk10 = incomingInformation.represeofhk10;
                    this.represeofhk11 = incomingInformation.represeofhk11;
                    this.represeofhk12 = incomingInformation.represeofhk12;
                    this.represeofhk13 = incomingInformation.represeofhk13;
                    this.represeofhk14 = incomingInformation.represeofhk14;
                    this.represeofhk15 = incomingInformation.represeofhk15;
                    this.represeofhk16 = incomingInformation.represeofhk16;
                    this.represeofhk17 = incomingInformation.represeofhk17;
                    this.represeofhk18 = incomingInformation.represeofhk18;
                    this.represeofhk19 = incomingInformation.represeofhk19;
                    this.represeofhk20 = incomingInformation.represeofhk20;
                    this.represeofhk21 = incomingInformation.represeofhk21;
                    this.represeofhk22 = incomingInformation.represeofhk22;
                    this.represeofhk23 = incomingInformation.represeofhk23;
                    this.represeofhk24 = incomingInformation.represeofhk24;
                    // The five standalone display and message settings: display_disp,
                    // called_his_save, abs_form, click_to_answer and arrive_instruction.
                    this.display_disp = incomingInformation.display_disp;
                    this.called_his_save = incomingInformation.called_his_save;
                    this.abs_form = incomingInformation.abs_form;
                    this.click_to_answer = incomingInformation.click_to_answer;
                    this.arrive_instruction = incomingInformation.arrive_instruction;
                    // Integrated group display values 1 to 24. These come before the matching
                    // virtualtelnum and virtualofhk entries, so a listener can briefly see a mix
                    // of old and new values within one group during the copy.
                    this.virtual_grp1 = incomingInformation.virtual_grp1;
                    this.virtual_grp2 = incomingInformation.virtual_grp2;
                    this.virtual_grp3 = incomingInformation.virtual_grp3;
                    this.virtual_grp4 = incomingInformation.virtual_grp4;
                    this.virtual_grp5 = incomingInformation.virtual_grp5;
                    this.virtual_grp6 = incomingInformation.virtual_grp6;
                    this.virtual_grp7 = incomingInformation.virtual_grp7;
                    this.virtual_grp8 = incomingInformation.virtual_grp8;
                    this.virtual_grp9 = incomingInformation.virtual_grp9;
                    this.virtual_grp10 = incomingInformation.virtual_grp10;
                    this.virtual_grp11 = incomingInformation.virtual_grp11;
                    this.virtual_grp12 = incomingInformation.virtual_grp12;
                    this.virtual_grp13 = incomingInformation.virtual_grp13;
                    this.virtual_grp14 = incomingInformation.virtual_grp14;
                    this.virtual_grp15 = incomingInformation.virtual_grp15;
                    this.virtual_grp16 = incomingInformation.virtual_grp16;
                    this.virtual_grp17 = incomingInformation.virtual_grp17;
                    this.virtual_grp18 = incomingInformation.virtual_grp18;
                    this.virtual_grp19 = incomingInformation.virtual_grp19;
                    this.virtual_grp20 = incomingInformation.virtual_grp20;
                    this.virtual_grp21 = incomingInformation.virtual_grp21;
                    this.virtual_grp22 = incomingInformation.virtual_grp22;
                    this.virtual_grp23 = incomingInformation.virtual_grp23;
                    this.virtual_grp24 = incomingInformation.virtual_grp24;
                    // Integrated group call target numbers 1 to 24.
                    this.virtualtelnum1 = incomingInformation.virtualtelnum1;
                    this.virtualtelnum2 = incomingInformation.virtualtelnum2;
                    this.virtualtelnum3 = incomingInformation.virtualtelnum3;
                    this.virtualtelnum4 = incomingInformation.virtualtelnum4;
                    this.virtualtelnum5 = incomingInformation.virtualtelnum5;
                    this.virtualtelnum6 = incomingInformation.virtualtelnum6;
                    this.virtualtelnum7 = incomingInformation.virtualtelnum7;
                    this.virtualtelnum8 = incomingInformation.virtualtelnum8;
                    this.virtualtelnum9 = incomingInformation.virtualtelnum9;
                    this.virtualtelnum10 = incomingInformation.virtualtelnum10;
                    this.virtualtelnum11 = incomingInformation.virtualtelnum11;
                    this.virtualtelnum12 = incomingInformation.virtualtelnum12;
                    this.virtualtelnum13 = incomingInformation.virtualtelnum13;
                    this.virtualtelnum14 = incomingInformation.virtualtelnum14;
                    this.virtualtelnum15 = incomingInformation.virtualtelnum15;
                    this.virtualtelnum16 = incomingInformation.virtualtelnum16;
                    this.virtualtelnum17 = incomingInformation.virtualtelnum17;
                    this.virtualtelnum18 = incomingInformation.virtualtelnum18;
                    this.virtualtelnum19 = incomingInformation.virtualtelnum19;
                    this.virtualtelnum20 = incomingInformation.virtualtelnum20;
                    this.virtualtelnum21 = incomingInformation.virtualtelnum21;
                    this.virtualtelnum22 = incomingInformation.virtualtelnum22;
                    this.virtualtelnum23 = incomingInformation.virtualtelnum23;
                    this.virtualtelnum24 = incomingInformation.virtualtelnum24;
                    // Integrated group HK values 1 to 24. This is the last block of settings
                    // before the object is marked as changed.
                    this.virtualofhk1 = incomingInformation.virtualofhk1;
                    this.virtualofhk2 = incomingInformation.virtualofhk2;
                    this.virtualofhk3 = incomingInformation.virtualofhk3;
                    this.virtualofhk4 = incomingInformation.virtualofhk4;
                    this.virtualofhk5 = incomingInformation.virtualofhk5;
                    this.virtualofhk6 = incomingInformation.virtualofhk6;
                    this.virtualofhk7 = incomingInformation.virtualofhk7;
                    this.virtualofhk8 = incomingInformation.virtualofhk8;
                    this.virtualofhk9 = incomingInformation.virtualofhk9;
                    this.virtualofhk10 = incomingInformation.virtualofhk10;
                    this.virtualofhk11 = incomingInformation.virtualofhk11;
                    this.virtualofhk12 = incomingInformation.virtualofhk12;
                    this.virtualofhk13 = incomingInformation.virtualofhk13;
                    this.virtualofhk14 = incomingInformation.virtualofhk14;
                    this.virtualofhk15 = incomingInformation.virtualofhk15;
                    this.virtualofhk16 = incomingInformation.virtualofhk16;
                    this.virtualofhk17 = incomingInformation.virtualofhk17;
                    this.virtualofhk18 = incomingInformation.virtualofhk18;
                    this.virtualofhk19 = incomingInformation.virtualofhk19;
                    this.virtualofhk20 = incomingInformation.virtualofhk20;
                    this.virtualofhk21 = incomingInformation.virtualofhk21;
                    this.virtualofhk22 = incomingInformation.virtualofhk22;
                    this.virtualofhk23 = incomingInformation.virtualofhk23;
                    this.virtualofhk24 = incomingInformation.virtualofhk24;

                    // Set to true after every copy, even if no property value actually differed.
                    // Updating from an unchanged clone of itself still marks the object as
                    // changed. Because this line runs after all assignments, a failed cast never
                    // reaches it.
                    this.IsChangedValue = true;
                }
                catch (InvalidCastException ex)
                {
                    // 代入時において、クラス不一致時に例外発生時の処理
                    System.Console.WriteLine(ex.ToString());
                }
            }

        }

        /// <summary>オブジェクトの複製</summary>
        /// <returns>Object：クローンオブジェクト</returns>
        public override object Clone()
        {
            // The object initializer runs after the constructor. The constructor first sets every
            // setting declared here to "", which compares equal to the initial string.Empty and so
            // raises nothing. Each setting is then assigned from this instance. Unlike Update, the
            // initializer also copies data_index, item_no, mac_adr, extension and status, so the
            // copy matches the source in every field listed. Strings are immutable, so sharing the
            // same string instances between the two objects cannot let an edit to one show up in
            // the other. IsChangedValue is not assigned here.
            IncomingInformation wkIncomingInformation = new IncomingInformation
            {
                //data_index
                data_index 					= this.data_index,
                //item_no;
                item_no 					= this.item_no,
                //mac_adr;
                mac_adr 					= this.mac_adr,
                //extension;
                extension 					= this.extension,
                //status
                status 						= this.status,
                //enable_channel;
                enable_channel				= this.enable_channel,
                //representative1；
                representative1				= this.representative1,
                //representative2；
                representative2				= this.representative2,
                //representative3；
                representative3				= this.representative3,
                //representative4；
                representative4				= this.representative4,
                //representative5；
                representative5				= this.representative5,
                //representative6；
                representative6				= this.representative6,
                //representative7；
                representative7				= this.representative7,
                //representative8；
                representative8				= this.representative8,
                //representative9；
                representative9				= this.representative9,
                //representative10；
                representative10			= this.representative10,
                //representative11；
                representative11			= this.representative11,
                //representative12；
                representative12			= this.representative12,
                //representative13；
                representative13			= this.representative13,
                //representative14；
                representative14			= this.representative14,
                //representative15；
                representative15			= this.representative15,
                //representative16；
                representative16			= this.representative16,
                //representative17；
                representative17			= this.representative17,
                //representative18；
                representative18			= this.representative18,
                //representative19；
                representative19			= this.representative19,
                //representative20；
                representative20			= this.representative20,
                //representative21；
                representative21			= this.representative21,
                //representative22；
                representative22			= this.representative22,
                //representative23；
                representative23			= this.representative23,
                //representative24；
                representative24			= this.representative24,
                //represeofhk1；
                represeofhk1				= this.represeofhk1,
                //represeofhk2；
                represeofhk2				= this.represeofhk2,
                //represeofhk3；
                represeofhk3				= this.represeofhk3,
                //represeofhk4；
                represeofhk4				= this.represeofhk4,
                //represeofhk5；
                represeofhk5				= this.represeofhk5,
                //represeofhk6；
                represeofhk6				= this.represeofhk6,
                //represeofhk7；
                represeofhk7				= this.represeofhk7,
                //represeofhk8；
                represeofhk8				= this.represeofhk8,
                //represeofhk9；
                represeofhk9				= this.represeofhk9,
                //represeofhk10；
                represeofhk10				= this.represeofhk10,
                //represeofhk11；
                represeofhk11				= this.represeofhk11,
                //represeofhk12；
                represeofhk12				= this.represeofhk12,
                //represeofhk13；
                represeofhk13				= this.represeofhk13,
                //represeofhk14；
                represeofhk14				= this.represeofhk14,
                //represeofhk15；
                represeofhk15				= this.represeofhk15,
                //represeofhk16；
                represeofhk16				= this.represeofhk16,
                //represeofhk17；
                represeofhk17				= this.represeofhk17,
                //represeofhk18；
                represeofhk18				= this.represeofhk18,
                //represeofhk19；
                represeofhk19				= this.represeofhk19,
                //represeofhk20；
                represeofhk20				= this.represeofhk20,
                //represeofhk21；
                represeofhk21				= this.represeofhk21,
                //represeofhk22；
                represeofhk22				= this.represeofhk22,
                //represeofhk23；
                represeofhk23				= this.represeofhk23,
                //represeofhk24；
                represeofhk24				= this.represeofhk24,
                //display_disp;
                display_disp 				= this.display_disp,
                //called_his_save;
                called_his_save 			= this.called_his_save,
                //abs_form;
                abs_form 					= this.abs_form,
                //click_to_answer;
                click_to_answer				= this.click_to_answer,
                //arrive_instruction;
                arrive_instruction 			= this.arrive_instruction,
                //virtual_grp1;
                virtual_grp1 				= this.virtual_grp1,
                //virtual_grp2;
                virtual_grp2				= this.virtual_grp2,
                //virtual_grp3;
                virtual_grp3				= this.virtual_grp3,
                //virtual_grp4;
                virtual_grp4				= this.virtual_grp4,
                //virtual_grp5;
                virtual_grp5				= this.virtual_grp5,
                //virtual_grp6;
                virtual_grp6				= this.virtual_grp6,
                //virtual_grp7;
                virtual_grp7				= this.virtual_grp7,
                //virtual_grp8;
                virtual_grp8				= this.virtual_grp8,
                //virtual_grp9;
                virtual_grp9				= this.virtual_grp9,
                //virtual_grp10;
                virtual_grp10				= this.virtual_grp10,
                //virtual_grp11;
                virtual_grp11				= this.virtual_grp11,
                //virtual_grp12;
                virtual_grp12				= this.virtual_grp12,
                //virtual_grp13;
                virtual_grp13				= this.virtual_grp13,
                //virtual_grp14;
                virtual_grp14				= this.virtual_grp14,
                //virtual_grp15;
                virtual_grp15				= this.virtual_grp15,
                //virtual_grp16;
                virtual_grp16				= this.virtual_grp16,
                //virtual_grp17;
                virtual_grp17				= this.virtual_grp17,
                //virtual_grp18;
                virtual_grp18				= this.virtual_grp18,
                //virtual_grp19;
                virtual_grp19				= this.virtual_grp19,
                //virtual_grp20;
                virtual_grp20				= this.virtual_grp20,
                //virtual_grp21;
                virtual_grp21				= this.virtual_grp21,
                //virtual_grp22;
                virtual_grp22				= this.virtual_grp22,
                //virtual_grp23;
                virtual_grp23				= this.virtual_grp23,
                //virtual_grp24;
                virtual_grp24				= this.virtual_grp24,
                //virtualtelnum1;
                virtualtelnum1				= this.virtualtelnum1,
                //virtualtelnum2;
                virtualtelnum2				= this.virtualtelnum2,
                //virtualtelnum3;
                virtualtelnum3				= this.virtualtelnum3,
                //virtualtelnum4;
                virtualtelnum4				= this.virtualtelnum4,
                //virtualtelnum5;
                virtualtelnum5				= this.virtualtelnum5,
                //virtualtelnum6;
                virtualtelnum6				= this.virtualtelnum6,
                //virtualtelnum7;
                virtualtelnum7				= this.virtualtelnum7,
                //virtualtelnum8;
                virtualtelnum8				= this.virtualtelnum8,
                //virtualtelnum9;
                virtualtelnum9				= this.virtualtelnum9,
                //virtualtelnum10;
                virtualtelnum10				= this.virtualtelnum10,
                //virtualtelnum11;
                virtualtelnum11				= this.virtualtelnum11,
                //virtualtelnum12;
                virtualtelnum12				= this.virtualtelnum12,
                //virtualtelnum13;
                virtualtelnum13				= this.virtualtelnum13,
                //virtualtelnum14;
                virtualtelnum14				= this.virtualtelnum14,
                //virtualtelnum15;
                virtualtelnum15				= this.virtualtelnum15,
                //virtualtelnum16;
                virtualtelnum16				= this.virtualtelnum16,
                //virtualtelnum17;
                virtualtelnum17				= this.virtualtelnum17,
                //virtualtelnum18;
                virtualtelnum18				= this.virtualtelnum18,
                //virtualtelnum19;
                virtualtelnum19				= this.virtualtelnum19,
                //virtualtelnum20;
                virtualtelnum20				= this.virtualtelnum20,
                //virtualtelnum21;
                virtualtelnum21				= this.virtualtelnum21,
                //virtualtelnum22;
                virtualtelnum22				= this.virtualtelnum22,
                //virtualtelnum23;
                virtualtelnum23				= this.virtualtelnum23,
                //virtualtelnum24;
                virtualtelnum24				= this.virtualtelnum24,
                //virtualofhk1;
                virtualofhk1				= this.virtualofhk1,
                //virtualofhk2;
                virtualofhk2				= this.virtualofhk2,
                //virtualofhk3;
                virtualofhk3				= this.virtualofhk3,
                //virtualofhk4;
                virtualofhk4				= this.virtualofhk4,
                //virtualofhk5;
                virtualofhk5				= this.virtualofhk5,
                //virtualofhk6;
                virtualofhk6				= this.virtualofhk6,
                //virtualofhk7;
                virtualofhk7				= this.virtualofhk7,
                //virtualofhk8;
                virtualofhk8				= this.virtualofhk8,
                //virtualofhk9;
                virtualofhk9				= this.virtualofhk9,
                //virtualofhk10;
                virtualofhk10				= this.virtualofhk10,
                //virtualofhk11;
                virtualofhk11				= this.virtualofhk11,
                //virtualofhk12;
                virtualofhk12				= this.virtualofhk12,
                //virtualofhk13;
                virtualofhk13				= this.virtualofhk13,
                //virtualofhk14;
                virtualofhk14				= this.virtualofhk14,
                //virtualofhk15;
                virtualofhk15				= this.virtualofhk15,
                //virtualofhk16;
                virtualofhk16				= this.virtualofhk16,
                //virtualofhk17;
                virtualofhk17				= this.virtualofhk17,
                //virtualofhk18;
                virtualofhk18				= this.virtualofhk18,
                //virtualofhk19;
                virtualofhk19				= this.virtualofhk19,
                //virtualofhk20;
                virtualofhk20				= this.virtualofhk20,
                //virtualofhk21;
                virtualofhk21				= this.virtualofhk21,
                //virtualofhk22;
                virtualofhk22				= this.virtualofhk22,
                //virtualofhk23;
                virtualofhk23				= this.virtualofhk23,
                //virtualofhk24;
                virtualofhk24 				= this.virtualofhk24
            };

            // Returned as object to match the override. Callers cast it back to
            // IncomingInformation, and that cast always succeeds because the instance was created
            // with that type just above.
            return wkIncomingInformation;
        }

        /// <summary>差分チェック</summary>
        /// <param name="org">オブジェクト</param>
        /// <returns>差分値</returns>
        private int DiffCheckRepresent(
            IncomingInformation org
            )
        {
            // Accumulator for the 48 group call comparisons, representative1 to 24 and
            // represeofhk1 to 24. It starts at 0, which is also the final value when every
            // comparison returns 0.
            int ret = 0;

            // Each IsDifference result is OR-ed into ret. Bits are only ever added, never cleared,
            // so once any comparison returns nonzero, ret stays nonzero. For example, if only
            // representative3 differs and its call returns a nonzero value, ret holds that value's
            // bits through all later lines. org must not be null: reading org.representative1 on a
            // null reference throws NullReferenceException here.
            ret |= IsDifference(this.representative1, org.representative1);
            ret |= IsDifference(this.representative2, org.representative2);
            ret |= IsDifference(this.representative3, org.representative3);
            ret |= IsDifference(this.representative4, org.representative4);
            ret |= IsDifference(this.representative5, org.representative5);
            ret |= IsDifference(this.representative6, org.representative6);
            ret |= IsDifference(this.representative7, org.representative7);
            ret |= IsDifference(this.representative8, org.representative8);
            ret |= IsDifference(this.representative9, org.representative9);
            ret |= IsDifference(this.representative10, org.representative10);
            ret |= IsDifference(this.representative11, org.representative11);
            ret |= IsDifference(this.representative12, org.representative12);
            ret |= IsDifference(this.representative13, org.representative13);
            ret |= IsDifference(this.representative14, org.representative14);
            ret |= IsDifference(this.representative15, org.representative15);
            ret |= IsDifference(this.representative16, org.representative16);
            ret |= IsDifference(this.representative17, org.representative17);
            ret |= IsDifference(this.representative18, org.representative18);
            ret |= IsDifference(this.representative19, org.representative19);
            ret |= IsDifference(this.representative20, org.representative20);
            ret |= IsDifference(this.representative21, org.representative21);
            ret |= IsDifference(this.representative22, org.representative22);
            ret |= IsDifference(this.representative23, org.representative23);
            ret |= IsDifference(this.representative24, org.representative24);
            // The HK half of the group call block. It is added into the same ret, so a caller
            // cannot tell from the result whether a number or an HK value changed.
            ret |= IsDifference(this.represeofhk1, org.represeofhk1);
            ret |= IsDifference(this.represeofhk2, org.represeofhk2);
            ret |= IsDifference(this.represeofhk3, org.represeofhk3);
            ret |= IsDifference(this.represeofhk4, org.represeofhk4);
            ret |= IsDifference(this.represeofhk5, org.represeofhk5);
            ret |= IsDifference(this.represeofhk6, org.represeofhk6);
            ret |= IsDifference(this.represeofhk7, org.represeofhk7);
            ret |= IsDifference(this.represeofhk8, org.represeofhk8);
            ret |= IsDifference(this.represeofhk9, org.represeofhk9);
            ret |= IsDifference(this.represeofhk10, org.represeofhk10);
            ret |= IsDifference(this.represeofhk11, org.represeofhk11);
            ret |= IsDifference(this.represeofhk12, org.represeofhk12);
            ret |= IsDifference(this.represeofhk13, org.represeofhk13);
            ret |= IsDifference(this.represeofhk14, org.represeofhk14);
            ret |= IsDifference(this.represeofhk15, org.represeofhk15);
            ret |= IsDifference(this.represeofhk16, org.represeofhk16);
            ret |= IsDifference(this.represeofhk17, org.represeofhk17);
            ret |= IsDifference(this.represeofhk18, org.represeofhk18);
            ret |= IsDifference(this.represeofhk19, org.represeofhk19);
            ret |= IsDifference(this.represeofhk20, org.represeofhk20);
            ret |= IsDifference(this.represeofhk21, org.represeofhk21);
            ret |= IsDifference(this.represeofhk22, org.represeofhk22);
            ret |= IsDifference(this.represeofhk23, org.represeofhk23);
            ret |= IsDifference(this.represeofhk24, org.represeofhk24);


            // Zero only when every one of the 48 IsDifference calls returned zero. Callers test
            // only against 0, so which bits are set does not matter to them.
            return ret;
        }

        /// <summary>差分チェック</summary>
        /// <param name="org">オブジェクト</param>
        /// <returns>差分値</returns>
        private int DiffCheckVirtual(
            IncomingInformation org
            )
        {
            // Accumulator for the 72 integrated group comparisons: virtual_grp, virtualtelnum and
            // virtualofhk, each 1 to 24. It starts at 0 and can only gain bits from here.
            int ret = 0;

            // The display values come first. As with DiffCheckRepresent, every result is OR-ed in,
            // and all 72 calls run even after a difference has been found. org must not be null;
            // otherwise the first property read throws.
            ret |= IsDifference(this.virtual_grp1, org.virtual_grp1);
            ret |= IsDifference(this.virtual_grp2, org.virtual_grp2);
            ret |= IsDifference(this.virtual_grp3, org.virtual_grp3);
            ret |= IsDifference(this.virtual_grp4, org.virtual_grp4);
            ret |= IsDifference(this.virtual_grp5, org.virtual_grp5);
            ret |= IsDifference(this.virtual_grp6, org.virtual_grp6);
            ret |= IsDifference(this.virtual_grp7, org.virtual_grp7);
            ret |= IsDifference(this.virtual_grp8, org.virtual_grp8);
            ret |= IsDifference(this.virtual_grp9, org.virtual_grp9);
            ret |= IsDifference(this.virtual_grp10, org.virtual_grp10);
            ret |= IsDifference(this.virtual_grp11, org.virtual_grp11);
            ret |= IsDifference(this.virtual_grp12, org.virtual_grp12);
            ret |= IsDifference(this.virtual_grp13, org.virtual_grp13);
            ret |= IsDifference(this.virtual_grp14, org.virtual_grp14);
            ret |= IsDifference(this.virtual_grp15, org.virtual_grp15);
            ret |= IsDifference(this.virtual_grp16, org.virtual_grp16);
            ret |= IsDifference(this.virtual_grp17, org.virtual_grp17);
            ret |= IsDifference(this.virtual_grp18, org.virtual_grp18);
            ret |= IsDifference(this.virtual_grp19, org.virtual_grp19);
            ret |= IsDifference(this.virtual_grp20, org.virtual_grp20);
            ret |= IsDifference(this.virtual_grp21, org.virtual_grp21);
            ret |= IsDifference(this.virtual_grp22, org.virtual_grp22);
            ret |= IsDifference(this.virtual_grp23, org.virtual_grp23);
            ret |= IsDifference(this.virtual_grp24, org.virtual_grp24);
            // Integrated group call target numbers, added into the same accumulator as the display
            // values.
            ret |= IsDifference(this.virtualtelnum1, org.virtualtelnum1);
            ret |= IsDifference(this.virtualtelnum2, org.virtualtelnum2);
            ret |= IsDifference(this.virtualtelnum3, org.virtualtelnum3);
            ret |= IsDifference(this.virtualtelnum4, org.virtualtelnum4);
            ret |= IsDifference(this.virtualtelnum5, org.virtualtelnum5);
            ret |= IsDifference(this.virtualtelnum6, org.virtualtelnum6);
            ret |= IsDifference(this.virtualtelnum7, org.virtualtelnum7);
            ret |= IsDifference(this.virtualtelnum8, org.virtualtelnum8);
            ret |= IsDifference(this.virtualtelnum9, org.virtualtelnum9);
            ret |= IsDifference(this.virtualtelnum10, org.virtualtelnum10);
            ret |= IsDifference(this.virtualtelnum11, org.virtualtelnum11);
            ret |= IsDifference(this.virtualtelnum12, org.virtualtelnum12);
            ret |= IsDifference(this.virtualtelnum13, org.virtualtelnum13);
            ret |= IsDifference(this.virtualtelnum14, org.virtualtelnum14);
            ret |= IsDifference(this.virtualtelnum15, org.virtualtelnum15);
            ret |= IsDifference(this.virtualtelnum16, org.virtualtelnum16);
            ret |= IsDifference(this.virtualtelnum17, org.virtualtelnum17);
            ret |= IsDifference(this.virtualtelnum18, org.virtualtelnum18);
            ret |= IsDifference(this.virtualtelnum19, org.virtualtelnum19);
            ret |= IsDifference(this.virtualtelnum20, org.virtualtelnum20);
            ret |= IsDifference(this.virtualtelnum21, org.virtualtelnum21);
            ret |= IsDifference(this.virtualtelnum22, org.virtualtelnum22);
            ret |= IsDifference(this.virtualtelnum23, org.virtualtelnum23);
            ret |= IsDifference(this.virtualtelnum24, org.virtualtelnum24);
            // Integrated group HK values, the last 24 comparisons before the combined result is
            // returned.
            ret |= IsDifference(this.virtualofhk1, org.virtualofhk1);
            ret |= IsDifference(this.virtualofhk2, org.virtualofhk2);
            ret |= IsDifference(this.virtualofhk3, org.virtualofhk3);
            ret |= IsDifference(this.virtualofhk4, org.virtualofhk4);
            ret |= IsDifference(this.virtualofhk5, org.virtualofhk5);
            ret |= IsDifference(this.virtualofhk6, org.virtualofhk6);
            ret |= IsDifference(this.virtualofhk7, org.virtualofhk7);
            ret |= IsDifference(this.virtualofhk8, org.virtualofhk8);
            ret |= IsDifference(this.virtualofhk9, org.virtualofhk9);
            ret |= IsDifference(this.virtualofhk10, org.virtualofhk10);
            ret |= IsDifference(this.virtualofhk11, org.virtualofhk11);
            ret |= IsDifference(this.virtualofhk12, org.virtualofhk12);
            ret |= IsDifference(this.virtualofhk13, org.virtualofhk13);
            ret |= IsDifference(this.virtualofhk14, org.virtualofhk14);
            ret |= IsDifference(this.virtualofhk15, org.virtualofhk15);
            ret |= IsDifference(this.virtualofhk16, org.virtualofhk16);
            ret |= IsDifference(this.virtualofhk17, org.virtualofhk17);
            ret |= IsDifference(this.virtualofhk18, org.virtualofhk18);
            ret |= IsDifference(this.virtualofhk19, org.virtualofhk19);
            ret |= IsDifference(this.virtualofhk20, org.virtualofhk20);
            ret |= IsDifference(this.virtualofhk21, org.virtualofhk21);
            ret |= IsDifference(this.virtualofhk22, org.virtualofhk22);
            ret |= IsDifference(this.virtualofhk23, org.virtualofhk23);
            ret |= IsDifference(this.virtualofhk24, org.virtualofhk24);


            // Nonzero if any of the 72 comparisons returned nonzero. This feeds both IsUpdate and
            // IsUpdateVirtual.
            return ret;
        }

        /// <summary>変更箇所チェック</summary>
        /// <param name="org">オブジェクト</param>
        /// <returns>True：変更 False：変更無し</returns>
        public bool IsUpdate(
            IncomingInformation org
            )
        {
            // Compares all 126 settings declared in this class: enable_channel, the 48 group call
            // fields through DiffCheckRepresent, the 72 integrated group fields through
            // DiffCheckVirtual, and the five display and message fields. data_index, item_no,
            // mac_adr, status and extension are not compared, so two objects that differ only in
            // those return false. The single | is a bitwise OR on ints, so every comparison runs,
            // and the whole expression is zero only if every part is zero.
            if (
                (IsDifference(this.enable_channel, org.enable_channel)
                | DiffCheckRepresent(org)
                | DiffCheckVirtual(org)
                | IsDifference(this.display_disp, org.display_disp)
                | IsDifference(this.called_his_save, org.called_his_save)
                | IsDifference(this.abs_form, org.abs_form)
                | IsDifference(this.click_to_answer, org.click_to_answer)
                | IsDifference(this.arrive_instruction, org.arrive_instruction)) == 0
                )
            {
                // Every compared setting matched, so no change is reported.
                return false;
            }

            // At least one comparison returned nonzero.
            return true;
        }

        /// <summary>変更箇所チェック(グループ呼び出し)</summary>
        /// <param name="org">オブジェクト</param>
        /// <returns>True：変更 False：変更無し</returns>
        public bool IsUpdateRepresent(
            IncomingInformation org
            )
        {
            // Only the 48 group call fields are considered. A change limited to enable_channel,
            // the display and message settings or any integrated group field returns false here,
            // while IsUpdate would return true for the same pair.
            if (
                DiffCheckRepresent(org) == 0
                )
            {
                // All 48 group call fields matched.
                return false;
            }

            // At least one group call number or HK value differs.
            return true;
        }

        /// <summary>変更箇所チェック(統合着信グループ呼び出し)</summary>
        /// <param name="org">オブジェクト</param>
        /// <returns>True：変更 False：変更無し</returns>
        public bool IsUpdateVirtual(
            IncomingInformation org
            )
        {
            // Only the 72 integrated group fields are considered. Group call targets and the
            // standalone settings have no effect on this result.
            if (
                DiffCheckVirtual(org) == 0
                )
            {
                // All 72 integrated group fields matched.
                return false;
            }

            // At least one integrated group display value, number or HK value differs.
            return true;
        }
    }
}
