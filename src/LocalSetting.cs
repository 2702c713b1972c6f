using System.Net;

namespace SIPManager
{
    /// <summary>
    /// 設定情報
    /// </summary>
    public static class LocalSetting
    {
        /// <summary>
        /// アクティブなIPアドレス
        /// </summary>
        public static IPAddress ip { get; set; }
        /// <summary>
        /// SIP端末検索用(変更可能)のmac
        /// </summary>
        public static string search_mac { get; set; }
        /// <summary>
        /// SIP端末検索用(defalut値)のmac１
        /// </summary>
        public static readonly string SEARCH_MAC_DEFAULT1 = "f4-96-51-78";
        /// <summary>
        /// SIP端末検索用(defalut値)のmac２
        /// </summary>
        public static readonly string SEARCH_MAC_DEFAULT2 = "b0-4b-68-02";
        /// <summary>
        /// SIP端末検索用(defalut値)のmac３
        /// </summary>
        public static readonly string SEARCH_MAC_DEFAULT3 = "b0-4b-68-03";
        /// <summary>
        /// SIP端末検索用(defalut値)のmac４
        /// </summary>
        public static readonly string SEARCH_MAC_DEFAULT4 = "b0-4b-68-04";

        /// <summary>
        ///  アプリケーションのバージョン
        /// </summary>
        public static readonly string Application_Ver = "3.0.0";
        /// <summary>
        /// アプリケーションのタイトル
        /// </summary>
        public static readonly string Application_Title = "SIP端末設定ツール(SIPManager)";
    }
}
