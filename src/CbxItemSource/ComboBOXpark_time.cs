/*
 * Builds five pairs where code "0" labels no alarm and codes "1" to "4" label 30, 60, 90 and 180
 * seconds, so the code is an index, not seconds.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXpark_time
  {
    public object ItemSource { get; private set; }

    public ComboBOXpark_time()
    {
      ItemSource = new[] {

        new{ WParkTimeCode = "0",  WParkTimeName = "警報なし" },
        new{ WParkTimeCode = "1",  WParkTimeName = "３０秒" },
        new{ WParkTimeCode = "2",  WParkTimeName = "６０秒" },
        new{ WParkTimeCode = "3",  WParkTimeName = "９０秒" },
        new{ WParkTimeCode = "4",  WParkTimeName = "１８０秒" },
      };
    }
  }
}
