/*
 * Moves an MDB.PhoneInformation between an object and a file through XmlSerializer, but the file
 * holds no document root. The writer puts ComConst.DSF_HEADER first. It then writes only the
 * trimmed lines found between a line containing ComConst.DSF_CLASS_NAME and the next such line,
 * with self-closing tags expanded and "&amp;" turned back into a bare "&". The reader does the
 * reverse: it keeps tag-shaped lines, wraps them in a PhoneInformation element, re-escapes "&" and
 * deserializes. filepath is shared state, so a call given a path stores it and later calls made
 * without a path reuse it.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace SIPManager.FILE
{
    /// <summary>
    /// phone_information.xmlファイル出し入れ
    /// </summary>
    public class PhoneInfoFile
    {
        #region ファイルアクセス

        public string filepath { get; set; } = "";

        public string mac_adr { get; set; } = "";

        /// <summary>
        /// メモリ初期化
        /// </summary>
        public PhoneInfoFile(string mac_adr = "", string FilePath = "")
        {
            // An empty argument keeps the property's default "", and the same holds for FilePath
            // below.
            if (mac_adr != "")
            {
                this.mac_adr = mac_adr;
            }

            if (FilePath != "")
            {
                this.filepath = FilePath;
            }
        }

        /// <summary>
        /// メモリ解放
        /// </summary>
        ~PhoneInfoFile()
        {
        }
        #endregion

        #region ファイル入力

        // 電話機情報ファイルの読み込み
        public MDB.PhoneInformation ReadPhoneInformation(string FilePath = "") 
        {
            // Stays null only if an exception is thrown, and then the method does not return at
            // all.
            MDB.PhoneInformation PhoneInfo = null;
            if (FilePath != "")
            {
                this.filepath = FilePath;
            }

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(MDB.PhoneInformation));
                string strFileData = null;
                StringBuilder FileData = new StringBuilder("<PhoneInformation>");

                // ファイル読込用のStreamReader
                using (StreamReader sr = new StreamReader(this.filepath, new UTF8Encoding(false)))
                {
                    while ((strFileData = sr.ReadLine()) != null)
                    {
                        // Any line that is empty, or does not both start with "<" and end with
                        // ">", is dropped before parsing.
                        if ((0 < strFileData.Length) && strFileData.StartsWith("<") && strFileData.EndsWith(">"))
                        {
                            FileData.Append(strFileData);
                        }
                    }
                    // Together with the opening tag, this supplies the single root element that
                    // the written file lacks.
                    FileData.Append("</PhoneInformation>");
                }
                // A bare '&' would stop the XML parser, so it is escaped first. The writer removes
                // the escape again, but keeps the serializer's "&lt;" and "&gt;", which stay as they are.
                FileData.Replace("&", "&amp;").Replace("&amp;lt;", "&lt;").Replace("&amp;gt;", "&gt;");

                // 文字列を使用してStringReaderを作成
                StringReader reader = new StringReader(FileData.ToString());
                try
                {
                    // XMLへ逆シリアル化
                    try
                    {
                        PhoneInfo = (MDB.PhoneInformation)serializer.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        // The outer catch wraps this exception once more. A failed parse therefore
                        // reports both "ReadPhoneInformation() Error" prefixes, with the
                        // serializer's message last.
                        throw new Exception("ReadPhoneInformation() Error[Deserialize]：" + ex.Message, ex);
                    }
                }
                finally
                {
                    // Stringreaderを閉じる
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ReadPhoneInformation() Error：" + ex.Message, ex);
            }
            return PhoneInfo;
        }
        #endregion

        #region ファイル出力

        /// <summary>
        /// 電話機情報ファイルの書き込み
        /// </summary>
        /// <param name="PhoneInfo">電話機情報</param>
        /// <param name="FilePath">出力先ファイルパス</param>
        public bool WritePhoneInformation(MDB.PhoneInformation PhoneInfo, string FilePath = "")
        {
            // Becomes true only after the writer has finished. A failure throws instead, so false
            // is never returned.
            bool RetVal = false;

            if (FilePath != "")
            {
                this.filepath = FilePath;
            }

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(MDB.PhoneInformation));

                //  注意)"xmlns:xsd" & "xmlns:xsi"
                XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace stops the serializer from adding
                // the xmlns:xsd and xmlns:xsi attributes.
                xsn.Add(string.Empty, string.Empty);

                using (StringWriter writing = new StringWriter())
                {
                    // XML（シリアライザ）
                    serializer.Serialize(writing, PhoneInfo, xsn);
                    // Splits on "\r\n", the StringWriter line break on Windows, or on "\n" elsewhere.
                    string[] list = writing.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

                    // false overwrites any existing file. UTF8Encoding(false) writes no byte order
                    // mark, which matches the encoding the reader opens the file with.
                    using (StreamWriter fs = new StreamWriter(this.filepath, false, new UTF8Encoding(false)))
                    {
                        bool find = false;

                        //libphonedb専用のヘッダーを書き込む
                        fs.WriteLine(ComConst.DSF_HEADER);

                        // 文字列の変換を実施
                        foreach (string item in list)
                        {
                            // 開始文字検索 --> 見つかったら、次の行からファイル書き出し実施
                            if (find == false)
                            {
                                if (0 > item.IndexOf(ComConst.DSF_CLASS_NAME)) { continue; }
                                // The opening line that contains the class name is itself skipped,
                                // and output starts on the next line.
                                find = true;
                                continue;
                            }
                            // 終了文字検索
                            else if (0 <= item.IndexOf(ComConst.DSF_CLASS_NAME))
                            {
                                // The closing line turns find off, so the check below skips it and
                                // neither boundary line ends up in the file.
                                find = false;
                            }

                            if (find != false)
                            {
                                string add_str = item.Trim();

                                // A self-closing element such as "<extension />" is rewritten as
                                // an empty start and end pair.
                                if (add_str.Contains(" />") == true)
                                {
                                    add_str = WriteFullEndElement(add_str);
                                }
                                if (add_str.Contains("amp;") == true)
                                {
                                    // Undoes the serializer's "&amp;" so '&' is written bare,
                                    // which is the form the reader escapes again.
                                    add_str = add_str.Replace("amp;", "");
                                }

                                // 不要文字列を除去
                                fs.WriteLine(add_str.Trim());
                            }
                        }

                        RetVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("WritePhoneInformation() Error：" + ex.Message, ex);
            }
            return RetVal;
        }

        /// <summary>
        /// 要素を完全な開始・終了のペアに変更する
        /// </summary>
        /// <param name="element">変換対象となる文字列</param>
        /// <returns>変換済のライン</returns>
        private string WriteFullEndElement(string element)
        {
            // The length e - 1 equals the element name only when "<" is at index 0, which the
            // earlier Trim ensures. For "<extension />": s = 0 and e = 10, so Substring(1, 9)
            // gives "extension" and the result is "<extension></extension>".
            int s = element.IndexOf("<");
            int e = element.IndexOf(" ");
            string element_name = element.Substring(s + 1, e - 1);
            return string.Format("<{0}></{0}>", element_name);
        }
        #endregion
    }
}
