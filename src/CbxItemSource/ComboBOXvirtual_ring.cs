/*
 * Builds twelve ringtone pairs, codes "0" to "11", assigned once in the constructor and exposed
 * through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXvirtual_ring
  {
    public object ItemSource { get; private set; }

    public ComboBOXvirtual_ring()
    {
      ItemSource = new[]
      {
        new{ WKRingCode = "0",  WKRingName = "鳴動なし" },
        new{ WKRingCode = "1",  WKRingName = "着信音Ａ" },
        new{ WKRingCode = "2",  WKRingName = "着信音Ｂ" },
        new{ WKRingCode = "3",  WKRingName = "着信音Ｃ" },
        new{ WKRingCode = "4",  WKRingName = "着信音Ｄ" },
        new{ WKRingCode = "5",  WKRingName = "着信音Ｅ" },
        new{ WKRingCode = "6",  WKRingName = "着信音Ｆ" },
        new{ WKRingCode = "7",  WKRingName = "着信音Ｇ" },
        new{ WKRingCode = "8",  WKRingName = "着信音Ｈ" },
        new{ WKRingCode = "9",  WKRingName = "サーバ指示" },
        new{ WKRingCode = "10",  WKRingName = "着信音Ｉ" },
        new{ WKRingCode = "11",  WKRingName = "着信音Ｊ" },
      }
      ;
    }
  }
}
