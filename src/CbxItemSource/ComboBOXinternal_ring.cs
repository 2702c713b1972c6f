/*
 * Supplies a fixed list of combo box choices for the internal ring tone, pairing string codes with
 * Japanese labels.
 */
using System;

namespace SIPManager.CbxItemSource
{
    public class ComboBOXinternal_ring
    {
        /// <summary>
        /// The type is Object because the array holds anonymous types, but a binding can still read
        /// Value and Display by name.
        /// </summary>
        public Object ItemSource { get; private set; }

        public ComboBOXinternal_ring()
        {
            ItemSource = new[] {    new { Value = "0", Display="鳴動なし" },
                                    new { Value = "1", Display="着信音Ａ" },
                                    new { Value = "2", Display="着信音Ｂ" },
                                    new { Value = "3", Display="着信音Ｃ" },
                                    new { Value = "4", Display="着信音Ｄ" },
                                    new { Value = "5", Display="着信音Ｅ" },
                                    new { Value = "6", Display="着信音Ｆ" },
                                    new { Value = "7", Display="着信音Ｇ" },
                                    new { Value = "8", Display="着信音Ｈ" },
                                    new { Value = "9", Display="サーバ指示" },
                                    new { Value = "10", Display="着信音Ｉ" },
                                    new { Value = "11", Display="着信音Ｊ" } };
        }
    }
}
