/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdhcp
  {
    public object ItemSource { get; private set; }

    public ComboBOXdhcp()
    {
      ItemSource = new[] {

        new{ WkEtDhcpCode = "0",  WkEtDhcpName = "無効" },
        new{ WkEtDhcpCode = "1",  WkEtDhcpName = "有効" },
      };
    }
  }
}
