/*
 * Builds three pairs where codes "0" to "2" label slide conditions A, B and C, assigned once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXserverslide
  {
    public object ItemSource { get; private set; }

    public ComboBOXserverslide()
    {
      ItemSource = new[] {

        new{ WAspSlidLongCode = "0",  WAspSlidLongName = "スライド条件Ａ" },
        new{ WAspSlidLongCode = "1",  WAspSlidLongName = "スライド条件Ｂ" },
        new{ WAspSlidLongCode = "2",  WAspSlidLongName = "スライド条件Ｃ" },
      };
    }
  }
}
