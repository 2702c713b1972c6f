/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, assigned once in the
 * constructor.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXfirmware_updata
  {
    public object ItemSource { get; private set; }

    public ComboBOXfirmware_updata()
    {
      ItemSource = new[] {

        new{ WFirTaskCode = "0",  WFirTaskName = "無効" },
        new{ WFirTaskCode = "1",  WFirTaskName = "有効" },
      };
    }
  }
}
