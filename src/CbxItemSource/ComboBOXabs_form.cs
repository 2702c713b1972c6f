/*
 * Builds a fixed two-entry list pairing codes "0" and "1" with display labels, set once and
 * exposed read-only.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXabs_form
  {
    public object ItemSource { get; private set; }

    public ComboBOXabs_form()
    {
      ItemSource = new[] {

        new{ WAbsFormCode = "0",  WAbsFormName = "個別着信拒否" },
        new{ WAbsFormCode = "1",  WAbsFormName = "レジスト解除" },
      };
    }
  }
}
