/*
 * Builds a fixed two-entry list where code "0" labels outside line unseizable and "1" seizable.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXout_transfer
  {
    public object ItemSource { get; private set; }

    public ComboBOXout_transfer()
    {
      ItemSource = new[] {

        new{ WLineCatchCode = "0",  WLineCatchName = "外線捕捉不可" },
        new{ WLineCatchCode = "1",  WLineCatchName = "外線捕捉可能" },
      };
    }
  }
}
