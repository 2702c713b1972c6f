/*
 * Builds a fixed two-entry list where code "0" labels refusing hold and "1" accepting hold, set
 * once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXhold_transfer2
  {
    public object ItemSource { get; private set; }

    public ComboBOXhold_transfer2()
    {
      ItemSource = new[] {

        new{ WHoldTransfer2Code = "0",  WHoldTransfer2Name = "保留を受け付けない" },
        new{ WHoldTransfer2Code = "1",  WHoldTransfer2Name = "保留を受け付ける" },
      };
    }
  }
}
