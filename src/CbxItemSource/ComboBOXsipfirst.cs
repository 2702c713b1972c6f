/*
 * Builds four pairs where codes "0" to "3" label 500, 1000, 1500 and 2000 ms, so milliseconds
 * equal (code + 1) × 500.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXsipfirst
  {
    public object ItemSource { get; private set; }

    public ComboBOXsipfirst()
    {
      ItemSource = new[] {

        new{ WSipFristCode = "0",  WSipFristName = "５００ｍｓ" },
        new{ WSipFristCode = "1",  WSipFristName = "１０００ｍｓ" },
        new{ WSipFristCode = "2",  WSipFristName = "１５００ｍｓ" },
        new{ WSipFristCode = "3",  WSipFristName = "２０００ｍｓ" },
      };
    }
  }
}
