/*
 * Builds eleven prefix pairs: a leading entry labelled none, then single digits "0" to "9" each
 * shown in full-width.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXgwprefix
  {
    public object ItemSource { get; private set; }

    public ComboBOXgwprefix()
    {
      // The first entry's code is empty rather than a digit, so code text here is not always
      // numeric and any parsing of the selected code must allow for it.
      ItemSource = new[] {

        new{ WGWPrefixCode = "",  WGWPrefixName = "なし" },
        new{ WGWPrefixCode = "0",  WGWPrefixName = "０" },
        new{ WGWPrefixCode = "1",  WGWPrefixName = "１" },
        new{ WGWPrefixCode = "2",  WGWPrefixName = "２" },
        new{ WGWPrefixCode = "3",  WGWPrefixName = "３" },
        new{ WGWPrefixCode = "4",  WGWPrefixName = "４" },
        new{ WGWPrefixCode = "5",  WGWPrefixName = "５" },
        new{ WGWPrefixCode = "6",  WGWPrefixName = "６" },
        new{ WGWPrefixCode = "7",  WGWPrefixName = "７" },
        new{ WGWPrefixCode = "8",  WGWPrefixName = "８" },
        new{ WGWPrefixCode = "9",  WGWPrefixName = "９" },
      };
    }
  }
}
