/*
 * Builds four pairs where codes "0" to "3" label 100, 125, 200 and 250 ms, so the code is an index
 * and not proportional to milliseconds.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXpbminimum
  {
    public object ItemSource { get; private set; }

    public ComboBOXpbminimum()
    {
      ItemSource = new[] {

        new{ WPBMinimumCode = "0",  WPBMinimumName = "１００ｍｓ" },
        new{ WPBMinimumCode = "1",  WPBMinimumName = "１２５ｍｓ" },
        new{ WPBMinimumCode = "2",  WPBMinimumName = "２００ｍｓ" },
        new{ WPBMinimumCode = "3",  WPBMinimumName = "２５０ｍｓ" },
      };
    }
  }
}
