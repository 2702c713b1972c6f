using System.Windows;

namespace SIPManager
{
    /// <summary>
    /// 定数の定義
    /// </summary>
    public class ComConst
    {
        /// <summary>
        /// フラグ定義
        /// </summary>
        public enum FLAG
        {
            /// <summary>
            /// OFF has the value 0 and ON has 1, because no values are given explicitly. Code that
            /// stores or compares the flag as an integer depends on this order, so do not reorder
            /// the members or insert new ones before ON.
            /// </summary>
            OFF,
            ON
        }

        /// <summary>
        /// DBファイル名
        /// </summary>
        public const string FILE_NAME_MDB = "SIPManager2.mdb";

        /// <summary>
        /// システム設定値格納用ファイル名
        /// </summary>
        public const string FILE_NAME_DATA_SETTING = "system.txt";

        #region UI設定データ

        /// <summary>
        /// 標準フォント
        /// </summary>
        public const string FONT_NAME_BASE = "Meiryo UI";

        /// <summary>
        /// 標準フォントサイズ
        /// </summary>
        public const float FONT_SIZE_BASE = 12.0f;


        /// <summary>
        /// 左ペイン最小幅
        /// </summary>
        public const int WIDTH_MIN_LEFT_PAIN = 270;

        /// <summary>
        /// 一覧のヘッダ名(項番)
        /// </summary>
        public const string UI_HEADER_NAME_NO = "項番";

        /// <summary>
        /// 一覧のヘッダ名幅(項番)
        /// </summary>
        public const int UI_HEADER_WIDTH_NO = 70;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(項番)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_NO = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(選択)
        /// </summary>
        public const string UI_HEADER_NAME_SELECT = "選択";

        /// <summary>
        /// 一覧のヘッダ名幅(選択)
        /// </summary>
        public const int UI_HEADER_WIDTH_SELECT = 54;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(選択)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_SELECT = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(ステータス)
        /// </summary>
        public const string UI_HEADER_NAME_STATUS = "Status";

        /// <summary>
        /// 一覧のヘッダ名幅(ステータス)
        /// </summary>
        public const int UI_HEADER_WIDTH_STATUS = 100;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(ステータス)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_STATUS = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(契約者番号)
        /// </summary>
        public const string UI_HEADER_NAME_CONTRACTORNO = "契約者番号";

        /// <summary>
        /// 一覧のヘッダ名幅(契約者番号)
        /// </summary>
        public const int UI_HEADER_WIDTH_CONTRACTORNO = 200;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(契約者番号)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_CONTRACTORNO = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(内線番号)
        /// </summary>
        public const string UI_HEADER_NAME_EXTENSIONNO = "内線番号";

        /// <summary>
        /// 一覧のヘッダ名幅(内線番号)
        /// </summary>
        public const int UI_HEADER_WIDTH_EXTENSIONNO = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(内線番号)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_EXTENSIONNO = HorizontalAlignment.Center;


        /// <summary>
        /// 一覧のヘッダ名(DHCPクライント使用有無)
        /// </summary>
        public const string UI_HEADER_NAME_DHCPCLIENT = "DHCPクライアント\n使用有無";

        /// <summary>
        /// 一覧のヘッダ名幅(DHCPクライント使用有無)
        /// </summary>
        public const int UI_HEADER_WIDTH_DHCPCLIENT = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(DHCPクライント使用有無)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_DHCPCLIENT = HorizontalAlignment.Center;


        /// <summary>
        /// 一覧のヘッダ名(IPアドレス)
        /// </summary>
        public const string UI_HEADER_NAME_IPADDRESS = "IPアドレス";

        /// <summary>
        /// 一覧のヘッダ名幅(IPアドレス)
        /// </summary>
        public const int UI_HEADER_WIDTH_IPADDRESS = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(IPアドレス)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_IPADDRESS = HorizontalAlignment.Center;


        /// <summary>
        /// 一覧のヘッダ名(ユーザID)
        /// </summary>
        public const string UI_HEADER_NAME_USERID = "ユーザID";

        /// <summary>
        /// 一覧のヘッダ名幅(ユーザID)
        /// </summary>
        public const int UI_HEADER_WIDTH_USERID = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(ユーザID)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_USERID = HorizontalAlignment.Center;


        /// <summary>
        /// 一覧のヘッダ名(パスワード)
        /// </summary>
        public const string UI_HEADER_NAME_PASSWORD = "パスワード";

        /// <summary>
        /// 一覧のヘッダ名幅(パスワード)
        /// </summary>
        public const int UI_HEADER_WIDTH_PASSWORD = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(パスワード)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_PASSWORD = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(Copy)
        /// </summary>
        public const string UI_HEADER_NAME_COPY = "C";

        /// <summary>
        /// 一覧のヘッダ名幅(Copy)
        /// </summary>
        public const int UI_HEADER_WIDTH_COPY = 54;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(Copy)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_COPY = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(Paste)
        /// </summary>
        public const string UI_HEADER_NAME_PASTE = "P";

        /// <summary>
        /// 一覧のヘッダ名幅(Paste)
        /// </summary>
        public const int UI_HEADER_WIDTH_PASTE = 54;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(Paste)
        /// </summary>
        public const HorizontalAlignment UI_HEADER_HALIGN_PASTE = HorizontalAlignment.Center;


        /// <summary>
        /// 一覧のヘッダ名(項番)
        /// </summary>
        public const string II_HEADER_NAME_NO = "項番";

        /// <summary>
        /// 一覧のヘッダ名幅(項番)
        /// </summary>
        public const int II_HEADER_WIDTH_NO = 70;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(項番)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_NO = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(選択)
        /// </summary>
        public const string II_HEADER_NAME_SELECT = "選択";

        /// <summary>
        /// 一覧のヘッダ名幅(選択)
        /// </summary>
        public const int II_HEADER_WIDTH_SELECT = 54;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(選択)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_SELECT = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(ステータス)
        /// </summary>
        public const string II_HEADER_NAME_STATUS = "Status";

        /// <summary>
        /// 一覧のヘッダ名幅(ステータス)
        /// </summary>
        public const int II_HEADER_WIDTH_STATUS = 100;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(ステータス)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_STATUS = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(契約者番号)
        /// </summary>
        public const string II_HEADER_NAME_CONTRACTORNO = "契約者番号";

        /// <summary>
        /// 一覧のヘッダ名幅(契約者番号)
        /// </summary>
        public const int II_HEADER_WIDTH_CONTRACTORNO = 200;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(契約者番号)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_CONTRACTORNO = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(内線番号)
        /// </summary>
        public const string II_HEADER_NAME_EXTENSIONNO = "内線番号";

        /// <summary>
        /// 一覧のヘッダ名幅(内線番号)
        /// </summary>
        public const int II_HEADER_WIDTH_EXTENSIONNO = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(内線番号)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_EXTENSIONNO = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(IPアドレス)
        /// </summary>
        public const string II_HEADER_NAME_IPADDRESS = "IPアドレス";

        /// <summary>
        /// 一覧のヘッダ名幅(IPアドレス)
        /// </summary>
        public const int II_HEADER_WIDTH_IPADDRESS = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(IPアドレス)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_IPADDRESS = HorizontalAlignment.Center;


        /// <summary>
        /// 一覧のヘッダ名(FWバージョン)
        /// </summary>
        public const string II_HEADER_NAME_FWVERSION = "FWバージョン";

        /// <summary>
        /// 一覧のヘッダ名幅(FWバージョン)
        /// </summary>
        public const int II_HEADER_WIDTH_FWVERSION = 150;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(FWバージョン)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_FWVERSION = HorizontalAlignment.Center;

        /// <summary>
        /// 一覧のヘッダ名(更新年月日)
        /// </summary>
        public const string II_HEADER_NAME_UPDATE = "更新年月日";

        /// <summary>
        /// 一覧のヘッダ名幅(更新年月日)
        /// </summary>
        public const int II_HEADER_WIDTH_UPDATE = 200;

        /// <summary>
        /// 一覧のヘッダ名文字揃え(更新年月日)
        /// </summary>
        public const HorizontalAlignment II_HEADER_HALIGN_UPDATE = HorizontalAlignment.Center;


        #endregion

        #region DSFファイルデータ
        /// <summary>
        /// DSFファイルヘッダ
        /// </summary>
        public const string DSF_HEADER = "S01949502D44415441474154452D50484F4E452053595354454D39";

        /// <summary>
        /// DSFファイル最終行ヘッダ
        /// </summary>
        public const string DSF_CLASS_NAME = "PhoneInformation";
        #endregion

        /// <summary>
        /// タブ番号
        /// </summary>
        public enum TabIndex
        {
            /// <summary>
            /// The tab numbers are the implicit enum values, starting at 0 for PhoneInfo and rising
            /// by one through Maintenance at 11. Any code that casts a tab position to or from this
            /// enum depends on this order.
            /// </summary>
            PhoneInfo,
            UserMode,
            Network,
            Server,
            Sip,
            Outgoing,
            Incoming,
            Hold,
            ProgramableKey,
            Voice,
            InfoDispServer,
            /// <summary>
            /// Maintenance is the last member, so its value is 11 and the enum covers 12 tabs in
            /// total. A new tab added after it gets the value 12 without disturbing the others.
            /// </summary>
            Maintenance
        }

    }
}
