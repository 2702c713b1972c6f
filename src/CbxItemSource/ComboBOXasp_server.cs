/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, assigned once in the
 * constructor.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXasp_server
  {
    public object ItemSource { get; private set; }

    public ComboBOXasp_server()
    {
      ItemSource = new[] {

        new{ WSvNotfCode = "0",  WSvNotfName = "無効" },
        new{ WSvNotfCode = "1",  WSvNotfName = "有効" },
      };
    }
  }
}
