/*
 * Pairs an executed command with its outcome and the MAC of the phone it ran on, and turns that
 * pair into a short Japanese status line. CommandResultData holds an array of these results and
 * passes each one to PhoneManager.Instance.UpdateStatus.
 */
using System.Runtime.CompilerServices;
using System.Text;

namespace SIPManager.Data
{
    // 実行したコマンドとその結果を扱う為のクラス.
    public class CommandResult
    {
        public Command Command { get; set; }
        public Result Result { get; set; }
        public string MAC { get; set; }

        /// <summary>
        /// Builds "&lt;command label&gt;:&lt;result&gt;". For example, WRITE_FIRM with SUCCESS
        /// gives "ファーム転送:成功". A command outside the five handled kinds gets no prefix, so it yields
        /// only "成功" or "失敗".
        /// </summary>
        public string GetStatusMessage()
        {
            var builder = new StringBuilder(1024);

            if (this.Command == Command.SEND_SYSTEM_DATA) {
                builder.Append("設定送信:");
            } else if (this.Command == Command.READ_SYSTEM_DATA) {
                builder.Append("設定取込:");
            } else if (this.Command == Command.WRITE_FIRM) {
                builder.Append("ファーム転送:");
            } else if (this.Command == Command.SEND_ADDRESS_BOOK) {
                builder.Append("電話帳送信:");
            } else if (this.Command == Command.READ_ADDRESS_BOOK) {
                builder.Append("電話帳取込:");
            }

            if (this.Result == Result.SUCCESS) {
                builder.Append("成功");
            } else if (this.Result == Result.FAILURE) {
                builder.Append("失敗");
            } else {
                // Any result other than SUCCESS or FAILURE discards any prefix already appended,
                // so the method returns an empty string.
                builder.Clear();
            }
                
            return builder.ToString();
        }
    }


    public class CommandResultData
    {
        public CommandResult[] CommandResult { get; set; }
        
        /// <summary>
        /// Sends every entry, in array order, to PhoneManager.Instance.UpdateStatus. The
        /// CommandResult array must be assigned before this is called.
        /// </summary>
        public void UpdateStatus()
        {
            foreach (CommandResult info in this.CommandResult) {
                PhoneManager.Instance.UpdateStatus(info);
            }
        }
    }
}
