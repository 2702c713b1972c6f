/*
 * Builds five Ethernet mode pairs: code "0" labels auto-detect and codes "1" to "4" label 10M or
 * 100M at half or full duplex.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXether
  {
    public object ItemSource { get; private set; }

    public ComboBOXether()
    {
      ItemSource = new[] {

        new{ WkEtAutoCode = "0",  WkEtAutoName = "自動認識" },
        new{ WkEtAutoCode = "1",  WkEtAutoName = "１０Ｍ 半二重" },
        new{ WkEtAutoCode = "2",  WkEtAutoName = "１０Ｍ 全二重" },
        new{ WkEtAutoCode = "3",  WkEtAutoName = "１００Ｍ 半二重" },
        new{ WkEtAutoCode = "4",  WkEtAutoName = "１００Ｍ 全二重" },
      };
    }
  }
}
