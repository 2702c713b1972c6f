/*
 * Supplies a fixed list of combo box choices for automatically disconnecting an incoming call,
 * pairing each string code with a Japanese label.
 */
using System;

namespace SIPManager.CbxItemSource
{
    public class ComboBOXincoming_autodisc
    {
        public Object ItemSource { get; private set; }

        public ComboBOXincoming_autodisc()
        {
            // Codes run "0" to "4". Each step adds three seconds, so "2" means six seconds and "0"
            // means no automatic disconnect.
            ItemSource = new[] {    new { Value = "0", Display = "自動切断しない" },
                                    new { Value = "1", Display = "３秒後に切断" },
                                    new { Value = "2", Display = "６秒後に切断" },
                                    new { Value = "3", Display = "９秒後に切断" },
                                    new { Value = "4", Display = "１２秒後に切断" } };
        }
    }
}
