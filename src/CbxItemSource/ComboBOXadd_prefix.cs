/*
 * Builds a fixed two-entry list where code "0" labels the option disabled and "1" enabled, set
 * once in the constructor.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXadd_prefix
  {
    public object ItemSource { get; private set; }

    public ComboBOXadd_prefix()
    {
      ItemSource = new[] {

        new{ WAddPrefixCode = "0",  WAddPrefixName = "無効" },
        new{ WAddPrefixCode = "1",  WAddPrefixName = "有効" },
      };
    }
  }
}
