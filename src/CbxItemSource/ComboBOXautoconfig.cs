/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, assigned once in the
 * constructor.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXautoconfig
  {
    public object ItemSource { get; private set; }

    public ComboBOXautoconfig()
    {
      ItemSource = new[] {

        new{ WAutoconfigCode = "0",  WAutoconfigName = "無効" },
        new{ WAutoconfigCode = "1",  WAutoconfigName = "有効" },
      };
    }
  }
}
