/*
 * Builds eight level pairs, codes "0" to "7", assigned once in the constructor and exposed through
 * an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXtx_level
  {
    public object ItemSource { get; private set; }

    public ComboBOXtx_level()
    {
      // Unlike the other numeric lists in this folder, each label here is the same half-width text
      // as its code, so code "4" shows "4" rather than a full-width digit.
      ItemSource = new[] {

        new{ Wtx_levelCode = "0",  Wtx_levelName = "0" },
        new{ Wtx_levelCode = "1",  Wtx_levelName = "1" },
        new{ Wtx_levelCode = "2",  Wtx_levelName = "2" },
        new{ Wtx_levelCode = "3",  Wtx_levelName = "3" },
        new{ Wtx_levelCode = "4",  Wtx_levelName = "4" },
        new{ Wtx_levelCode = "5",  Wtx_levelName = "5" },
        new{ Wtx_levelCode = "6",  Wtx_levelName = "6" },
        new{ Wtx_levelCode = "7",  Wtx_levelName = "7" },
      };
    }
  }
}
