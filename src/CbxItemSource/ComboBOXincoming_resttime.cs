/*
 * Supplies a fixed list of combo box choices for how long an incoming call waits before it is
 * answered, as string codes with Japanese labels.
 */
using System;

namespace SIPManager.CbxItemSource
{
    public class ComboBOXincoming_resttime
    {
        public Object ItemSource { get; private set; }

        public ComboBOXincoming_resttime()
        {
            // Code "0" answers at once. Each later code adds three seconds, so "4" means twelve
            // seconds.
            ItemSource = new[] {    new { Value = "0", Display = "即時応答" },
                                    new { Value = "1", Display = "３秒後に応答" },
                                    new { Value = "2", Display = "６秒後に応答" },
                                    new { Value = "3", Display = "９秒後に応答" },
                                    new { Value = "4", Display = "１２秒後に応答" } };
        }
    }
}
