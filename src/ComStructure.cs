namespace SIPManager
{
    /// <summary>
    /// This class only serves as a container for nested types. DataKey is referenced as
    /// ComStructure.DataKey.
    /// </summary>
    public class ComStructure
    {
        /// <summary>
        /// データの一意性を担保するためのものを格納するための構造体クラス
        /// </summary>
        public struct DataKey
        {
            /// <summary>
            /// インデックス
            /// </summary>
            public int data_index;
            /// <summary>
            /// MACアドレス
            /// </summary>
            public string mac_adr;
            /// <summary>
            /// 契約者番号
            /// </summary>
            public string incoming;
            /// <summary>
            /// 内線番号
            /// </summary>
            public string extension;
            /// <summary>
            /// IPアドレス
            /// </summary>
            public string ip_adr;
        }
    }
}
