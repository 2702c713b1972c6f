/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, assigned once and
 * read through ItemSource.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXclick_to_answer
  {
    public object ItemSource { get; private set; }

    public ComboBOXclick_to_answer()
    {
      ItemSource = new[] {

        new{ WAcceptControlCode = "0",  WAcceptControlName = "無効" },
        new{ WAcceptControlCode = "1",  WAcceptControlName = "有効" },
      };
    }
  }
}
