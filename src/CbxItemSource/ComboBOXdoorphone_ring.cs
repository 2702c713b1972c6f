/*
 * Builds five ringtone code/label pairs: codes "1" to "4" label tones A to D, and code "9" labels
 * server instruction, so codes "0" and "5" to "8" are absent.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdoorphone_ring
  {
    public object ItemSource { get; private set; }

    public ComboBOXdoorphone_ring()
    {
      ItemSource = new[]
      {
        new{ WKRingCode = "1",  WKRingName = "着信音Ａ" },
        new{ WKRingCode = "2",  WKRingName = "着信音Ｂ" },
        new{ WKRingCode = "3",  WKRingName = "着信音Ｃ" },
        new{ WKRingCode = "4",  WKRingName = "着信音Ｄ" },
        new{ WKRingCode = "9",  WKRingName = "サーバ指示" },
      }
      ;
    }
  }
}
