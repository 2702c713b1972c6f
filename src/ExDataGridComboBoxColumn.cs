/*
 * Adds alignment settings and a change command to a DataGrid combo box column. Display and editing
 * elements come from the base column and are then aligned. When the editing combo box loads, its
 * index is saved in OldValue, and committing the edit runs DropDownClosedCommand only if the
 * selected index differs from that saved one. If no command is bound, the first edited row whose
 * DataContext is a PhoneBase supplies its DataGridCommitCellEditCommand.
 */
using SIPManager.EDIT;
using System.Windows;
using System.Windows.Controls;

namespace SIPManager
{
    public class ExDataGridComboBoxColumn : DataGridComboBoxColumn
    {
        /// <summary>
        /// Defaults to Center; applied to the display element's own alignment and to the editing
        /// element's content alignment.
        /// </summary>
        public static readonly DependencyProperty HorizontalAlignmentProperty =
            DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(ExDataGridComboBoxColumn), new UIPropertyMetadata(HorizontalAlignment.Center));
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
            DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(ExDataGridComboBoxColumn), new UIPropertyMetadata(VerticalAlignment.Center));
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
        /// Held on the column rather than on a cell, so it holds the index of whichever editing
        /// combo box loaded last.
        /// </summary>
        public int OldValue { get; set; } = -1;

        private static readonly DependencyProperty DropDownClosedCommandProperty =
            DependencyProperty.Register("DropDownClosedCommand", typeof(DelegateCommand), typeof(ExDataGridComboBoxColumn));
        public DelegateCommand DropDownClosedCommand
        {
            get { return (DelegateCommand)GetValue(DropDownClosedCommandProperty); }
            set { SetValue(DropDownClosedCommandProperty, value); }
        }

        /// <summary>
        /// 閲覧時コントロール生成・設定処理
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="dataItem"></param>
        /// <returns></returns>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // 既存の閲覧時コントロール取得
            var element = (ComboBox)base.GenerateElement(cell, dataItem);

            // データ表示位置
            element.HorizontalAlignment = HorizontalAlignment;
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
            ComboBox comboBox = (ComboBox)base.GenerateEditingElement(cell, dataItem);

            // データ表示位置
            comboBox.HorizontalContentAlignment = HorizontalAlignment;
            comboBox.VerticalContentAlignment = VerticalAlignment;

            // Filled only while unset, so once the first PhoneBase row supplies its command, later
            // rows keep that same command instead of their own.
            if (DropDownClosedCommand == null)
            {
                if (cell.DataContext is PhoneBase ph)
                {
                    DropDownClosedCommand = ph.DataGridCommitCellEditCommand;
                }
            }

            // コントロールの読み込み後に、変更前の選択位置を退避する
            comboBox.Loaded += (sender, e) =>
            {
                // Taken on Loaded, so the baseline is the index the control shows once loaded;
                // CommitCellEdit compares against it.
                OldValue = comboBox.SelectedIndex;
            };

            return comboBox;
        }

        /// <summary>
        /// 編集コミット処理
        /// （ドロップダウンリストを閉じた時は動かないので、自ら選択確定をトリガにしてアクション実施する）
        /// </summary>
        /// <param name="editingElement"></param>
        /// <returns></returns>
        protected override bool CommitCellEdit(FrameworkElement editingElement)
        {
            var comboBox = editingElement as ComboBox;
            // Example: loaded at index 2 and committed at index 2, no command runs; committed at
            // index 3, the command runs with this column as parameter before the base commit.
            if (comboBox != null && OldValue != comboBox.SelectedIndex)
            {
                DropDownClosedCommand?.Execute(this);
            }
            return base.CommitCellEdit(editingElement);
        }
    }
}
