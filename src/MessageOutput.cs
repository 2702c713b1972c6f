/*
 * Centralises the user-facing dialog texts and the calls that show them through the WPF
 * MessageBox. Callers pass one of the string constants, or any text, to Version, Confirm, Error or
 * SystemError, and each returns the button the user pressed. Confirm and Error build the window
 * title from LocalSetting's application title and version and force the information icon, so only
 * Version uses the caption and icon it is given. If showing a dialog throws, each method reports
 * the exception text in a bare message box and returns MessageBoxResult.None.
 */
using System;
using System.Windows;


namespace SIPManager
{
    static class MessageOutput
    {
        /// <summary>
        /// Captions and titles for dialogs. Several hold the same text (TITLE_EXECUTION_CHK and
        /// TITLE_REFLECTION_CHK match CAPTION_CONFIRM), so changing one does not change the others.
        /// </summary>
        public const string TITLE_VERSION                      = "バージョン";
        public const string TITLE_VERSION_INFON                = "バージョン情報";
        public const string TITLE_GROUP_EDIT                   = "グループ管理編集";
        public const string CAPTION_CONFIRM                    = "確認";
        public const string CAPTION_ERROR                      = "エラー";
        public const string CAPTION_SYSTEM_ERROR               = "システムエラー";
        public const string TITLE_PHONE_SEARCH                 = "電話機検索";
        public const string TITLE_COPY_AND_PASTE               = "コピー＆ペースト";
        public const string TITLE_DATA_SEND                    = "設定ファイル送信";
        public const string TITLE_DATA_BACKUP                  = "設定データ取込";
        public const string TITLE_ADDRESSBOOK_BACKUP           = "電話帳データ取込";
        public const string TITLE_EXECUTION_CHK                = "確認";
        public const string TITLE_SAVE_CHK                     = "保存";
        public const string TITLE_GROUP_DELETE_CHK             = "グループ削除";
        public const string TITLE_REFLECTION_CHK               = "確認";
        /// <summary>
        /// Prompt texts for confirmations. Many end in ideographic spaces (U+3000), which are part
        /// of the displayed text, so trimming them changes what the dialog shows.
        /// </summary>
        public const string CONFIRM_FINISH                       = "SIP端末設定ツールを終了しますか？\u3000\u3000";
        public const string CONFIRM_COMMAND_PHONE_SEARCH         = "電話機検索を行いますか？\u3000\u3000\u3000\u3000\u3000\u3000";
        public const string CONFIRM_COMMAND_DATA_EDIT            = "設定データ編集を実行しますか？\u3000\u3000\u3000";
        /// <summary>
        /// Joined with "\n" at compile time, so the dialog shows this prompt on two lines. The
        /// group-delete variant with pending edits is built the same way.
        /// </summary>
        public const string CONFIRM_COMMAND_COPY_AND_PASTE       = "コピー元電話機の設定データをペースト先電話機の" + "\n" + "設定データに上書きしてもよろしいですか？";
        public const string CONFIRM_COMMAND_FILE_SEND            = "設定ファイルの送信を実行しますか？\u3000";
        public const string CONFIRM_COMMAND_ADDRESSBOOK_ACQUIRE  = "電話帳データ取込みを実行しますか？\u3000";
        public const string CONFIRM_COMMAND_DATA_ACQUIRE         = "設定データ取込みを実行しますか？\u3000\u3000";
        public const string CONFIRM_EDIT_NOTREFLECT              = "反映していない変更があります。取消してもよろしいですか？";
        public const string CONFIRM_COMMAND_DATA_DISCARD_CHK     = "編集中の設定データは破棄されますがよろしいですか？";
        public const string CONFIRM_COMMAND_EXECUTION_CHK        = "実行してもよろしいですか？\u3000\u3000\u3000\u3000\u3000";
        public const string CONFIRM_COMMAND_SAVE_CHK             = "編集中の設定データを保存してもよろしいですか？";
        public const string CONFIRM_COMMAND_SEND_CHK             = "反映していない設定データがあります。送信してもよろしいですか？";
        public const string CONFIRM_COMMAND_REFLECTION_CHK       = "編集中の設定データを反映してもよろしいですか？";
        public const string CONFIRM_COMMAND_GROUP_DELETE_CHK     = "指定されたグループの全データが削除されますがよろしいですか？";
        public const string CONFIRM_COMMAND_GROUP_DELETE_CHK_HAS_EDIT_DATA = "指定されたグループの全データが削除されますがよろしいですか？" + "\n" + "編集中のデータは破棄されます。";
        /// <summary>
        /// Error and input-rule texts, shown through Error or Confirm by the callers.
        /// </summary>
        public const string ERROR_CANT_EDIT_TERMINAL             = "電話機一覧は編集できません。\u3000\u3000\u3000\u3000";
        public const string ERROR_CHECK_NOTHING                  = "選択されていません。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
        public const string ERROR_CHECK_MULTI                    = "編集データ選択は１つのみです。\u3000\u3000\u3000";
        public const string ERROR_SELECT_PHONE_NOTHING           = "電話機が選択されていません。\u3000\u3000\u3000\u3000";
        public const string ERROR_SELECT_COPY_NOTHING            = "コピー元が選択されていません。\u3000\u3000\u3000";
        public const string ERROR_SELECT_PASTE_NOTHING           = "ペースト先が選択されていません。\u3000\u3000";
        public const string RULES_INVALID_INPUT                  = "無効な文字入力があります。\u3000\u3000\u3000\u3000\u3000";
        public const string RULES_OUTOFRANGE                     = "入力された値が範囲外です。\u3000\u3000\u3000\u3000\u3000";
        public const string ERROR_OPRATE_TERMINAL                = "この操作は電話機一覧で行ってください。";
        public const string ERROR_GROUP_NAME_INVALID             = "グループ名が不正または、すでに使用されています。";

        /// <summary>
        /// Small fragments for composing strings. DELIMITER_YEN is a single backslash because a
        /// verbatim string does not treat it as an escape.
        /// </summary>
        public const string MESSAGE_VERSION     = "Ver";
        public const string DELIMITER_BLANK     = "";
        public const string DELIMITER_SPACE     = " ";
        public const string DELIMITER_YEN       = @"\";

        /// <summary>
        /// Shows the message as given. The caption, buttons, icon and default result all come from
        /// the arguments, and default to the confirm caption, an OK button and an exclamation icon.
        /// </summary>
        public static System.Windows.MessageBoxResult Version(string sMessage, string sCaption = CAPTION_CONFIRM, System.Windows.MessageBoxButton mbbButtons = System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage mbiIcon = System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult mbrDefault = System.Windows.MessageBoxResult.OK)
        {
            // Stays None if Show throws, and that is the value the caller gets back in that case.
            System.Windows.MessageBoxResult msgResult = System.Windows.MessageBoxResult.None;

            try
            {
                msgResult = System.Windows.MessageBox.Show(
                     sMessage
                   , sCaption
                   , mbbButtons
                   , mbiIcon
                   , mbrDefault
                   );
            }
            catch (Exception ex)
            {
                // Reports the failure with the exception text only. If this call also throws, the
                // exception reaches the caller.
                MessageBox.Show(ex.Message);
            }

            return msgResult;
        }


        /// <summary>
        /// Ignores sCaption and replaces the icon argument, so callers control only the message,
        /// buttons and default result. With the default OK button the user has no choice, so a
        /// caller that needs a decision must pass buttons such as YesNo.
        /// </summary>
        public static System.Windows.MessageBoxResult Confirm(string sMessage, string sCaption = CAPTION_CONFIRM, System.Windows.MessageBoxButton mbbButtons = System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage mbiIcon = System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult mbrDefault = System.Windows.MessageBoxResult.OK)
        {
            System.Windows.MessageBoxResult msgResult = System.Windows.MessageBoxResult.None;

            try
            {
                // Asterisk has the same value as MessageBoxImage.Information, so every Confirm
                // dialog shows the information icon, whatever icon the caller passed.
                mbiIcon = System.Windows.MessageBoxImage.Asterisk;

                // The title is the application title and version. For example, a title of "Tool"
                // with version "1.0" reads "Tool Ver 1.0".
                msgResult = System.Windows.MessageBox.Show(
                     sMessage
                   , LocalSetting.Application_Title + " Ver " + LocalSetting.Application_Ver
                   , mbbButtons
                   , mbiIcon
                   , mbrDefault
                   );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return msgResult;
        }

   
        /// <summary>
        /// Works the same way as Confirm. The CAPTION_ERROR default and any caption passed in are
        /// not used, and the icon becomes Asterisk, so an error dialog differs from a confirmation
        /// only in its text and buttons.
        /// </summary>
        public static System.Windows.MessageBoxResult Error(string sMessage, string sCaption = CAPTION_ERROR, System.Windows.MessageBoxButton mbbButtons = System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage mbiIcon = System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult mbrDefault = System.Windows.MessageBoxResult.OK)
        {
            System.Windows.MessageBoxResult msgResult = System.Windows.MessageBoxResult.None;
            try
            {
                mbiIcon = System.Windows.MessageBoxImage.Asterisk;

                msgResult = System.Windows.MessageBox.Show(
                     sMessage
                   , LocalSetting.Application_Title + " Ver " + LocalSetting.Application_Ver
                   , mbbButtons
                   , mbiIcon
                   , mbrDefault
                   );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return msgResult;
        }


        /// <summary>
        /// Passes the system-error caption and an exclamation icon, but Error replaces both. The
        /// result is an OK-only dialog titled with the application name and version, which returns
        /// OK, or None if showing it failed.
        /// </summary>
        public static System.Windows.MessageBoxResult SystemError(string sMessage)
        {
            return Error(sMessage, CAPTION_SYSTEM_ERROR, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.OK);
        }

    }
}
