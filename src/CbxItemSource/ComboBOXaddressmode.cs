/*
 * Builds a fixed list of three code/label pairs, codes "0" to "2", assigned once in the
 * constructor and exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXaddressmode
  {
    public object ItemSource { get; private set; }

    public ComboBOXaddressmode()
    {
      ItemSource = new[] {

        new{ WAddressmodeCode = "0",  WAddressmodeName = "＠ＩＰアドレス" },
        new{ WAddressmodeCode = "1",  WAddressmodeName = "＠サーバアドレス" },
        new{ WAddressmodeCode = "2",  WAddressmodeName = "＠ドメイン名" },
      };
    }
  }
}
