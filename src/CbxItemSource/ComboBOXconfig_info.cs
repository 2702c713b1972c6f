/*
 * Builds a fixed two-entry list where code "0" labels MAC address and "1" extension number, set
 * once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXconfig_info
  {
    public object ItemSource { get; private set; }

    public ComboBOXconfig_info()
    {
      ItemSource = new[] {

        new{ WConfigFileCode = "0",  WConfigFileName = "ＭＡＣアドレス" },
        new{ WConfigFileCode = "1",  WConfigFileName = "内線番号" },
      };
    }
  }
}
