/*
 * Builds five code/label pairs where codes "0" to "4" step the shown disconnect delay by three
 * seconds, e.g. code "2" shows six seconds, and code "0" means no automatic disconnect.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXautodisc
  {
    public object ItemSource { get; private set; }

    public ComboBOXautodisc()
    {
      ItemSource = new[] {

        new{ WAutodiscCode = "0",  WAutodiscName = "自動切断しない" },
        new{ WAutodiscCode = "1",  WAutodiscName = "３秒後に切断" },
        new{ WAutodiscCode = "2",  WAutodiscName = "６秒後に切断" },
        new{ WAutodiscCode = "3",  WAutodiscName = "９秒後に切断" },
        new{ WAutodiscCode = "4",  WAutodiscName = "１２秒後に切断" }
      };
    }
  }
}
