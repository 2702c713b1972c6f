/*
 * Builds four pairs where codes "0" to "3" label 100, 125, 450 and 650 ms, so the code is an index
 * and not proportional.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXpbtime
  {
    public object ItemSource { get; private set; }

    public ComboBOXpbtime()
    {
      ItemSource = new[] {

        new{ WPBTimeCode = "0",  WPBTimeName = "１００ｍｓ" },
        new{ WPBTimeCode = "1",  WPBTimeName = "１２５ｍｓ" },
        new{ WPBTimeCode = "2",  WPBTimeName = "４５０ｍｓ" },
        new{ WPBTimeCode = "3",  WPBTimeName = "６５０ｍｓ" },
      };
    }
  }
}
