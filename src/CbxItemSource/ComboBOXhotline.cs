/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXhotline
  {
    public object ItemSource { get; private set; }

    public ComboBOXhotline()
    {
      ItemSource = new[] {

        new{ WCallbackCode = "0",  WCallbackName = "無効" },
        new{ WCallbackCode = "1",  WCallbackName = "有効" },
      };
    }
  }
}
