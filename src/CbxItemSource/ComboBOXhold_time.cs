/*
 * Builds five pairs where code "0" labels no alarm and codes "1" to "4" label 30, 60, 90 and 180
 * seconds, so the code is an index, not seconds.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXhold_time
  {
    public object ItemSource { get; private set; }

    public ComboBOXhold_time()
    {
      ItemSource = new[] {

        new{ WHoldTimeCode = "0",  WHoldTimeName = "警報なし" },
        new{ WHoldTimeCode = "1",  WHoldTimeName = "３０秒" },
        new{ WHoldTimeCode = "2",  WHoldTimeName = "６０秒" },
        new{ WHoldTimeCode = "3",  WHoldTimeName = "９０秒" },
        new{ WHoldTimeCode = "4",  WHoldTimeName = "１８０秒" },
      };
    }
  }
}
