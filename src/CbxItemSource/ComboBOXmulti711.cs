/*
 * Builds three packet-time pairs where codes "2" to "4" label 20, 30 and 40 ms, so code × 10 gives
 * milliseconds.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXmulti711
  {
    public object ItemSource { get; private set; }

    public ComboBOXmulti711()
    {
      ItemSource = new[] {

        new{ WMultiG711Code = "2",  WMultiG711Name = "２０ｍｓ" },
        new{ WMultiG711Code = "3",  WMultiG711Name = "３０ｍｓ" },
        new{ WMultiG711Code = "4",  WMultiG711Name = "４０ｍｓ" },
      };
    }
  }
}
