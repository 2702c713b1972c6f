/*
 * Builds nine code/label pairs numbered "0" to "8", each shown as the same number in full-width
 * digits.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXservice_knd_name
  {
    public object ItemSource { get; private set; }

    public ComboBOXservice_knd_name()
    {
      // This range is narrower than the 0-to-24 list in the code variant, so the two lists do not
      // offer the same choices.
      ItemSource = new[] {

        new{ WServiceKdNameCode = "0",  WServiceKdNameName = "０" },
        new{ WServiceKdNameCode = "1",  WServiceKdNameName = "１" },
        new{ WServiceKdNameCode = "2",  WServiceKdNameName = "２" },
        new{ WServiceKdNameCode = "3",  WServiceKdNameName = "３" },
        new{ WServiceKdNameCode = "4",  WServiceKdNameName = "４" },
        new{ WServiceKdNameCode = "5",  WServiceKdNameName = "５" },
        new{ WServiceKdNameCode = "6",  WServiceKdNameName = "６" },
        new{ WServiceKdNameCode = "7",  WServiceKdNameName = "７" },
        new{ WServiceKdNameCode = "8",  WServiceKdNameName = "８" },
      };
    }
  }
}
