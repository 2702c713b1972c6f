/*
 * Base for dialog windows that strips the system menu, sets the window font and runs a confirm,
 * store and close flow. After the content renders, dispSubWindow runs so subclasses can fill the
 * screen. The reflect button runs the subclass's CheckTextValue, asks for confirmation, calls
 * DataCombining and closes with DialogResult true. The cancel button asks only when IsUpdated
 * reports changes, clears IsCheckValue on every ExTextBox in the visual tree and closes with
 * DialogResult false. initSubWindow is not called from this class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace SIPManager
{
    public abstract class SubWindowBase : Window
    {

        /// <summary>
        /// Win32 calls used to read and rewrite the window style bits on the native handle.
        /// </summary>
        [DllImport("user32.dll")]
        protected static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        protected static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        const int GWL_STYLE = -16;
        /// <summary>
        /// Clearing this style bit removes the title bar icon and system menu, and with them the
        /// close, minimize and maximize buttons.
        /// </summary>
        const int WS_SYSMENU = 0x80000;

        /// <summary>
        /// ウィンドウソース初期化後処理
        /// </summary>
        /// <param name="e">引数</param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            // ソースが初期化された後です。

            // OnSourceInitialized() メソッドのデフォルト動作を呼び出し
            base.OnSourceInitialized(e);

            // 現在のウィンドウスタイルを取得
            IntPtr handle = new WindowInteropHelper(this).Handle;
            // The native handle exists only once the source is initialized, which is why the style
            // change runs here instead of in the constructor.
            int style = GetWindowLong(handle, GWL_STYLE);

            // アイコン表示要素を消去
            style = style & (~WS_SYSMENU);

            // ウィンドウ スタイルを変更
            SetWindowLong(handle, GWL_STYLE, style);
        }

        public SubWindowBase()
        {
            // 表示完了後に画面の表示処理を行う
            ContentRendered += Window_ContentRendered;
        }

        /// <summary>
        /// 設定ダイアログの初期化
        /// </summary>
        public virtual void initSubWindow()
        {
            //フォントの変更
            this.FontFamily = new FontFamily(ComConst.FONT_NAME_BASE);
            this.FontSize = ComConst.FONT_SIZE_BASE;
        }

        /// <summary>
        /// ウィンドウ生成完了
        /// </summary>
        /// <param name="sender">コントロールオブジェクトの参照情報</param>
        /// <param name="e">引数</param>
        protected void Window_ContentRendered(object sender, EventArgs e)
        {
            dispSubWindow();
        }

        /// <summary>
        /// 画面の表示処理
        /// </summary>
        public virtual void dispSubWindow()
        {
        }

        /// <summary>
        /// 更新済みかを返す処理
        /// </summary>
        /// <returns>アクション</returns>
        public virtual bool IsUpdated()
        {
            // With the default of false, the cancel button closes without asking unless a subclass
            // overrides this.
            return false;
        }

        /// <summary>
        /// 画面のデータを取出し、呼出し元の対象データクラスに格納
        /// </summary>
        public virtual void DataCombining()
        {
        }

        /// <summary>
        /// 反映ボタン押下
        /// </summary>
        /// <param name="sender">コントロールオブジェクトの参照情報</param>
        /// <param name="e">引数</param>
        protected void BtnReflect_Click(object sender, RoutedEventArgs e)
        {
            // 値チェック
            if (!CheckTextValue())
            {
                return;
            }

            // Answering No returns with the dialog still open and nothing stored.
            if (MessageOutput.Confirm(
                MessageOutput.CONFIRM_COMMAND_REFLECTION_CHK,
                MessageOutput.TITLE_REFLECTION_CHK,
                MessageBoxButton.YesNo,
                MessageBoxImage.Asterisk,
                MessageBoxResult.No) == MessageBoxResult.No)
            {
                return;
            }

            // データ格納
            DataCombining();
            // DataCombining has to run before DialogResult is set, because the caller reads the
            // stored data once the dialog reports true. Setting DialogResult is only valid for a
            // dialog opened with ShowDialog.
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender">コントロールオブジェクトの参照情報</param>
        /// <param name="e">引数</param>
        protected void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Starts as Yes so an unchanged window closes without a prompt.
            MessageBoxResult msgResult = MessageBoxResult.Yes;

            if (IsUpdated())
            {
                msgResult = MessageOutput.Confirm(
                    MessageOutput.CONFIRM_EDIT_NOTREFLECT,
                    null,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Exclamation,
                    MessageBoxResult.No);
            }

            if (msgResult == MessageBoxResult.Yes)
            {
                // テキストボックスチェック用フラグをクリア
                foreach (ExTextBox text in FindVisualChildren<ExTextBox>(this))
                {
                    // Every ExTextBox at any depth under the window has the flag cleared before
                    // DialogResult is set.
                    text.IsCheckValue = false;
                }

                // Setting DialogResult to false ends ShowDialog with false, so the caller can tell
                // a cancel from a reflect.
                DialogResult = false;
                Close();         //ダイアログ（設定画面を閉じる）
            }
        }

        /// <summary>
        /// 値のチェック
        /// </summary>
        /// <returns>処理結果</returns>
        public abstract bool CheckTextValue();

        /// <summary>
        /// 指定要素の配下の対象コントロールを走査
        /// </summary>
        /// <typeparam name="T">対象コントロール</typeparam>
        /// <param name="depObj">指定要素</param>
        /// <returns>対象コントロール</returns>
        public IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            // A null element yields nothing; otherwise the walk is depth-first pre-order, so for a
            // Grid holding box A and then a panel with box B, A comes before B, and a matching
            // element is yielded before its own matching descendants.
            if (depObj != null)
            {
                //子の要素数だけ走査
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    // Each tree level nests one more iterator, so deep trees cost more for each
                    // item yielded.
                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }
    }
}
