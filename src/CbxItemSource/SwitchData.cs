/*
 * Holds the fixed option lists for the key and ring settings combo boxes, one class per setting.
 * Each class builds a small array of anonymous objects in its constructor and exposes it through
 * ItemSource. In every entry, Text carries the digit code as a string and Value carries the
 * Japanese label. The codes run from "0" upward without gaps, so a stored setting code matches the
 * entry at that index. Nothing is shared between the classes, and the lists cannot change after
 * construction.
 */
using SIPManager.CbxItemSource;
using System.Runtime.CompilerServices;

#region キー & リング設定用コンボボックスの中身
namespace SIPManager.CbxItemSource
{
    // コンボボックス：表示時間形式
    public class ComboBOXdtdisp
    {
        /// <summary>
        /// Typed as object because the array's element type is anonymous and cannot be named. A
        /// binding reads the Text and Value properties by name at run time.
        /// </summary>
        public object ItemSource { get; private set; }
        public ComboBOXdtdisp()
        {
            // Two entries: "0" is the 12-hour clock and "1" is the 24-hour clock.
            ItemSource = new[] { new { Text = "0", Value = "１２時間制" }, new { Text = "1", Value = "２４時間制" }, };
        }
    }

    // コンボボックス：発着時間表示
    public class ComboBOXdendisp
    {
        public object ItemSource { get; private set; }
        public ComboBOXdendisp()
        {
            // "0" hides the call time display and "1" shows it.
            ItemSource = new[] { new { Text = "0", Value = "表示しない" }, new { Text = "1", Value = "表示する" }, };
        }
    }

    // コンボボックス：内線表示形式
    public class ComboBOXextension_disp
    {
        public object ItemSource { get; private set; }
        public ComboBOXextension_disp()
        {
            // "0" shows the extension number and "1" shows the display name instead.
            ItemSource = new[] { new { Text = "0", Value = "内線番号表示" }, new { Text = "1", Value = "ディスプレイネーム表示" }, };
        }
    }
 
    // コンボボックス
    public class ComboBOXcontrast
    {
        public object ItemSource { get; private set; }
        public ComboBOXcontrast()
        {
            // Nine entries, codes "0" to "8". Each label is the same digit written in full-width
            // form, so code "3" shows as "３".
            ItemSource = new[] { new { Text = "0", Value = "０" }, new { Text = "1", Value = "１" }, new { Text = "2", Value = "２" }, new { Text = "3", Value = "３" }, new { Text = "4", Value = "４" }, new { Text = "5", Value = "５" }, new { Text = "6", Value = "６" }, new { Text = "7", Value = "７" }, new { Text = "8", Value = "８" }, };
        }
    }

    // コンボボックス
    public class ComboBOXbacklight
    {
        public object ItemSource { get; private set; }
        public ComboBOXbacklight()
        {
            // Three entries: "0" keeps the backlight always off, "1" always on, and "2" lit only
            // while in use.
            ItemSource = new[] { new { Text = "0", Value = "常時消灯" }, new { Text = "1", Value = "常時点灯" }, new { Text = "2", Value = "使用時点灯" }, };
        }
    }

    // コンボボックス
    public class ComboBOXpriority_disp
    {
        public object ItemSource { get; private set; }
        public ComboBOXpriority_disp()
        {
            // Nine entries: "0" means no priority, and codes "1" to "8" map one-to-one to service
            // classes 1 to 8.
            ItemSource = new[] { new { Text = "0", Value = "優先なし" }, new { Text = "1", Value = "サービス区分１" }, new { Text = "2", Value = "サービス区分２" }, new { Text = "3", Value = "サービス区分３" }, new { Text = "4", Value = "サービス区分４" }, new { Text = "5", Value = "サービス区分５" }, new { Text = "6", Value = "サービス区分６" }, new { Text = "7", Value = "サービス区分７" }, new { Text = "8", Value = "サービス区分８" }, };
        }
    }

    // コンボボックス
    public class ComboBOXkeytone
    {
        public object ItemSource { get; private set; }
        public ComboBOXkeytone()
        {
            ItemSource = new[] { new { Text = "0", Value = "送出しない" }, new { Text = "1", Value = "送出する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXsndht
    {
        public object ItemSource { get; private set; }
        public ComboBOXsndht()
        {
            // Same two entries as the key tone list: "0" does not send and "1" sends.
            ItemSource = new[] { new { Text = "0", Value = "送出しない" }, new { Text = "1", Value = "送出する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXcap_select
    {
        public object ItemSource { get; private set; }
        public ComboBOXcap_select()
        {
            ItemSource = new[] { new { Text = "0", Value = "内線発信" }, new { Text = "1", Value = "外線発信" }, };
        }
    }

    // コンボボックス
    public class ComboBOXcoi_cap
    {
        public object ItemSource { get; private set; }
        public ComboBOXcoi_cap()
        {
            // "0" does not seize the line and "1" seizes it.
            ItemSource = new[] { new { Text = "0", Value = "捕捉しない" }, new { Text = "1", Value = "捕捉する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXonetouch
    {
        public object ItemSource { get; private set; }
        public ComboBOXonetouch()
        {
            ItemSource = new[] { new { Text = "0", Value = "発信しない" }, new { Text = "1", Value = "発信する" }, };
        }
    }
    
    // コンボボックス
    public class ComboBOXnumnotice_on
    {
        public object ItemSource { get; private set; }
        public ComboBOXnumnotice_on()
        {
            ItemSource = new[] { new { Text = "0", Value = "通知しない" }, new { Text = "1", Value = "通知する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXnumnotice_off
    {
        public object ItemSource { get; private set; }
        public ComboBOXnumnotice_off()
        {
            // Same pair as the notify-on list: "0" does not notify and "1" notifies.
            ItemSource = new[] { new { Text = "0", Value = "通知しない" }, new { Text = "1", Value = "通知する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXofhk_auto
    {
        public object ItemSource { get; private set; }
        public ComboBOXofhk_auto()
        {
            ItemSource = new[] { new { Text = "0", Value = "応答しない" }, new { Text = "1", Value = "応答する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXanonymous_call
    {
        public object ItemSource { get; private set; }
        public ComboBOXanonymous_call()
        {
            // "0" rejects anonymous incoming calls and "1" accepts them. As in the other lists,
            // "1" is the permissive choice.
            ItemSource = new[] { new { Text = "0", Value = "着信を拒否する" }, new { Text = "1", Value = "着信を許容する" }, };
        }
    }

    // コンボボックス
    public class ComboBOXclick_call
    {
        public object ItemSource { get; private set; }
        public ComboBOXclick_call()
        {
            // Same entries as the off-hook auto answer list: "0" does not answer and "1" answers.
            ItemSource = new[] { new { Text = "0", Value = "応答しない" }, new { Text = "1", Value = "応答する" }, };
        }
    }



}
#endregion
