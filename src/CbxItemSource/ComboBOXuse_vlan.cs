/*
 * Builds three VLAN pairs: code "0" not used, "1" pattern for phone only, "2" pattern for phone
 * plus PC.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXuse_vlan
  {
    public object ItemSource { get; private set; }

    public ComboBOXuse_vlan()
    {
      ItemSource = new[] {

        new{ WkUseVlanCode = "0",  WkUseVlanName = "使用しない" },
        new{ WkUseVlanCode = "1",  WkUseVlanName = "パターン１（電話機のみ）" },
        new{ WkUseVlanCode = "2",  WkUseVlanName = "パターン２（電話機＋ＰＣ）" },
      };
    }
  }
}
