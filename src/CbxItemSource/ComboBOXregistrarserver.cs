/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, assigned once and
 * read through ItemSource.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXregistrarserver
  {
    public object ItemSource { get; private set; }

    public ComboBOXregistrarserver()
    {
      ItemSource = new[] {

        new{ WRegistrarserverCode = "0",  WRegistrarserverName = "無効" },
        new{ WRegistrarserverCode = "1",  WRegistrarserverName = "有効" },
      };
    }
  }
}
