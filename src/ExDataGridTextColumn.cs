/*
 * Adds alignment settings, input checking and a change command to a DataGrid text column. The
 * editing TextBox saves its text in OldValue on focus. On losing focus, or on Return with changed
 * text, InputValueUtil.CheckValue gets the Type string, the new text and two callbacks: one runs
 * LostFocusCommand and one puts OldValue back. Escape also restores OldValue. If no command is
 * bound, the first edited PhoneBase row supplies its LostFocusCommand.
 */
using SIPManager.EDIT;
using SIPManager.Util;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SIPManager
{
    internal class ExDataGridTextColumn : DataGridTextColumn
    {
        public static readonly DependencyProperty HorizontalAlignmentProperty =
            DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(ExDataGridTextColumn), new UIPropertyMetadata(HorizontalAlignment.Center));
        public HorizontalAlignment HorizontalAlignment
        {
            get
            {
                return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty);
            }
            set
            {
                SetValue(HorizontalAlignmentProperty, value);
            }
        }

        public static readonly DependencyProperty VerticalAlignmentProperty =
            DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(ExDataGridTextColumn), new UIPropertyMetadata(VerticalAlignment.Center));
        public VerticalAlignment VerticalAlignment
        {
            get
            {
                return (VerticalAlignment)GetValue(VerticalAlignmentProperty);
            }
            set
            {
                SetValue(VerticalAlignmentProperty, value);
            }
        }

        /// <summary>
        /// Passed unchanged to InputValueUtil.CheckValue as the kind of value to check; empty by
        /// default.
        /// </summary>
        public string Type { get; set; } = String.Empty;
        /// <summary>
        /// Held on the column, not the cell, so it is the text of whichever editing box last got
        /// focus or last confirmed a value with Return.
        /// </summary>
        public String OldValue { get; set; } = String.Empty;

        private static readonly DependencyProperty LostFocusCommandProperty =
            DependencyProperty.Register("LostFocusCommand", typeof(DelegateCommand), typeof(ExDataGridTextColumn));
        public DelegateCommand LostFocusCommand
        {
            get { return (DelegateCommand)GetValue(LostFocusCommandProperty); }
            set { SetValue(LostFocusCommandProperty, value); }
        }

        public object EventArgs { get; set; }

        /// <summary>
        /// 閲覧時コントロール生成・設定処理
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="dataItem"></param>
        /// <returns></returns>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // 既存の閲覧時コントロール取得
            var element = (TextBlock)base.GenerateElement(cell, dataItem);

            // データ表示位置
            element.HorizontalAlignment = HorizontalAlignment;
            // The display TextBlock is positioned as a whole, unlike the editing box, which aligns
            // its text inside itself.
            element.VerticalAlignment = VerticalAlignment;

            return element;
        }

        /// <summary>
        /// 編集時コントロール生成・設定処理
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="dataItem"></param>
        /// <returns></returns>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // 既存の編集時コントロール取得
            TextBox textBox = (TextBox)base.GenerateEditingElement(cell, dataItem);

            // データ表示位置
            textBox.TextAlignment = GetTextAlignment();
            textBox.VerticalAlignment = VerticalAlignment;

            // Filled only while unset, so the first PhoneBase row's command stays in place for
            // later rows.
            if (LostFocusCommand == null)
            {
                if (cell.DataContext is PhoneBase ph)
                {
                    LostFocusCommand = ph.LostFocusCommand;
                }
            }

            // テキスト変更前情報の退避処理
            textBox.GotFocus += (sender, e) =>
            {
                // Taken on every focus, so each new focus sets the baseline that the leave and
                // Return handlers compare against.
                OldValue = textBox.Text;
            };

            // フォーカス抜け時処理
            textBox.LostFocus += (sender, e) =>
            {
                // Unchanged text skips both the check and the command; focusing a cell holding 10
                // and leaving it still at 10 does nothing.
                if (textBox.Text != OldValue)
                {
                    InputValueUtil.CheckValue(Type, textBox.Text,
                    () =>
                    {
                        // テキスト変更後のアクション
                        if (LostFocusCommand != null)
                        {
                            // Passes the column itself, not the TextBox, as the command parameter.
                            LostFocusCommand?.Execute(this);
                        }
                    },
                    () =>
                    {
                        // テキスト表示を変更前に戻す
                        textBox.Text = OldValue;
                    });
                }
            };

            // キー押下処理
            textBox.KeyDown += (sender, e) =>
            {
                // KeyDown fires before the key changes the text, so the first key of an edit finds
                // the text equal to OldValue and passes through untouched.
                if (textBox.Text != OldValue)
                {
                    var args = e as KeyEventArgs;
                    if (args == null)
                    {
                        return;
                    }
                    // Return checks and commits at once, Escape undoes the edit, and any other key
                    // only keeps focus on the box.
                    if (args.Key == Key.Return)
                    {
                        // 入力値の妥当性のチェック
                        InputValueUtil.CheckValue(Type, textBox.Text,
                        () =>
                        {
                            // 確定した値を退避し、続くフォーカス抜けで再度チェックしない
                            OldValue = textBox.Text;
                            if (LostFocusCommand != null)
                            {
                                // テキスト変更後のアクション
                                LostFocusCommand?.Execute(this);
                            }
                        },
                        () =>
                        {
                            // テキスト表示を変更前に戻す
                            textBox.Text = OldValue;
                        });
                    }
                    else if (args.Key == Key.Escape)
                    {
                        // テキスト表示を変更前に戻す
                        textBox.Text = OldValue;
                    }
                    else
                    {
                        // フォーカスをテキストボックスに移す
                        textBox.Focus();
                    }
                }
            };

            return textBox;
        }

        /// <summary>
        /// テキストの文字寄せ取得処理
        /// </summary>
        /// <returns></returns>
        private TextAlignment GetTextAlignment()
        {
            // Left, Right and Center map directly and Stretch maps to Justify; any other value
            // throws ArgumentOutOfRangeException.
            switch (HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                    return TextAlignment.Left;
                case HorizontalAlignment.Right:
                    return TextAlignment.Right;
                case HorizontalAlignment.Center:
                    return TextAlignment.Center;
                case HorizontalAlignment.Stretch:
                    return TextAlignment.Justify;
                default:
                    throw new ArgumentOutOfRangeException("HorizontalAlignment");
            }
        }
    }
}
