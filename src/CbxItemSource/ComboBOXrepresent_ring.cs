/*
 * Builds twelve ringtone pairs, codes "0" to "11", assigned once in the constructor and exposed
 * through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXrepresent_ring
  {
    public object ItemSource { get; private set; }

    public ComboBOXrepresent_ring()
    {
      ItemSource = new[]
      {
        new{ WkRingCode = "0",  WkRingName = "鳴動なし" },
        new{ WkRingCode = "1",  WkRingName = "着信音Ａ" },
        new{ WkRingCode = "2",  WkRingName = "着信音Ｂ" },
        new{ WkRingCode = "3",  WkRingName = "着信音Ｃ" },
        new{ WkRingCode = "4",  WkRingName = "着信音Ｄ" },
        new{ WkRingCode = "5",  WkRingName = "着信音Ｅ" },
        new{ WkRingCode = "6",  WkRingName = "着信音Ｆ" },
        new{ WkRingCode = "7",  WkRingName = "着信音Ｇ" },
        new{ WkRingCode = "8",  WkRingName = "着信音Ｈ" },
        new{ WkRingCode = "9",  WkRingName = "サーバ指示" },
        new{ WkRingCode = "10",  WkRingName = "着信音Ｉ" },
        new{ WkRingCode = "11",  WkRingName = "着信音Ｊ" },
      };
    }
  }
}
