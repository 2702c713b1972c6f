/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXhold_transfer
  {
    public object ItemSource { get; private set; }

    public ComboBOXhold_transfer()
    {
      ItemSource = new[] {

        new{ WHoldTransferCode = "0",  WHoldTransferName = "無効" },
        new{ WHoldTransferCode = "1",  WHoldTransferName = "有効" },
      };
    }
  }
}
