/*
 * Builds three packet-time pairs where codes "2" to "4" label 20, 30 and 40 ms, so code × 10 gives
 * milliseconds.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXmulti729A
  {
    public object ItemSource { get; private set; }

    public ComboBOXmulti729A()
    {
      ItemSource = new[] {

        new{ WMultiG7229ACode = "2",  WMultiG7229AName = "２０ｍｓ" },
        new{ WMultiG7229ACode = "3",  WMultiG7229AName = "３０ｍｓ" },
        new{ WMultiG7229ACode = "4",  WMultiG7229AName = "４０ｍｓ" },
      };
    }
  }
}
