/*
 * Builds six Ethernet mode pairs: code "0" auto-detect, "1" to "4" 10M or 100M at half or full
 * duplex, and "9" not used, with codes "5" to "8" absent.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXpc_ether
  {
    public object ItemSource { get; private set; }

    public ComboBOXpc_ether()
    {
      ItemSource = new[] {

        new{ WPcAutoCode = "0",  WPcAutoName = "自動認識" },
        new{ WPcAutoCode = "1",  WPcAutoName = "１０Ｍ 半二重" },
        new{ WPcAutoCode = "2",  WPcAutoName = "１０Ｍ 全二重" },
        new{ WPcAutoCode = "3",  WPcAutoName = "１００Ｍ 半二重" },
        new{ WPcAutoCode = "4",  WPcAutoName = "１００Ｍ 全二重" },
        new{ WPcAutoCode = "9",  WPcAutoName = "使用しない" },
      };
    }
  }
}
