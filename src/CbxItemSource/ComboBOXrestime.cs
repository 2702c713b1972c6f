/*
 * Builds five pairs where code "0" labels immediate answer and codes "1" to "4" step the answer
 * delay by three seconds, e.g. code "3" shows nine seconds.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXrestime
  {
    public object ItemSource { get; private set; }

    public ComboBOXrestime()
    {
      ItemSource = new[] {

        new{ WRestimeCode = "0",  WRestimeName = "即時応答" },
        new{ WRestimeCode = "1",  WRestimeName = "３秒後に応答" },
        new{ WRestimeCode = "2",  WRestimeName = "６秒後に応答" },
        new{ WRestimeCode = "3",  WRestimeName = "９秒後に応答" },
        new{ WRestimeCode = "4",  WRestimeName = "１２秒後に応答" }
      };
    }
  }
}
