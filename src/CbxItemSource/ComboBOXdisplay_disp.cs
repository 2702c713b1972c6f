/*
 * Builds a fixed two-entry list where code "0" labels not shown and "1" shown, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdisplay_disp
  {
    public object ItemSource { get; private set; }

    public ComboBOXdisplay_disp()
    {
      ItemSource = new[] {

        new{ WDiaMdspCode = "0",  WDiaMdspname = "表示しない" },
        new{ WDiaMdspCode = "1",  WDiaMdspname = "表示する" },
      };
    }
  }
}
