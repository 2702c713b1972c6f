/*
 * Builds eleven prefix pairs: a leading entry labelled none, then single digits "0" to "9" each
 * shown in full-width.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXprefix
  {
    public object ItemSource { get; private set; }

    public ComboBOXprefix()
    {
      // The first entry's code is empty rather than a digit, so code text here is not always
      // numeric and any parsing of the selected code must allow for it.
      ItemSource = new[] {

        new{ WPrefixCode = "",  WPrefixName = "なし" },
        new{ WPrefixCode = "0",  WPrefixName = "０" },
        new{ WPrefixCode = "1",  WPrefixName = "１" },
        new{ WPrefixCode = "2",  WPrefixName = "２" },
        new{ WPrefixCode = "3",  WPrefixName = "３" },
        new{ WPrefixCode = "4",  WPrefixName = "４" },
        new{ WPrefixCode = "5",  WPrefixName = "５" },
        new{ WPrefixCode = "6",  WPrefixName = "６" },
        new{ WPrefixCode = "7",  WPrefixName = "７" },
        new{ WPrefixCode = "8",  WPrefixName = "８" },
        new{ WPrefixCode = "9",  WPrefixName = "９" },
      };
    }
  }
}
