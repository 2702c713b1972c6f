/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXstun_client
  {
    public object ItemSource { get; private set; }

    public ComboBOXstun_client()
    {
      ItemSource = new[] {

        new{ WStunEnableCode = "0",  WStunEnableName = "無効" },
        new{ WStunEnableCode = "1",  WStunEnableName = "有効" },
      };
    }
  }
}
