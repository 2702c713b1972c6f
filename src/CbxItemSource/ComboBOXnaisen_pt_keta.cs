/*
 * Builds fifteen code/label pairs numbered "1" to "15", assigned once in the constructor and
 * exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXnaisen_pt_keta
  {
    public object ItemSource { get; private set; }

    public ComboBOXnaisen_pt_keta()
    {
      // Each code is half-width number text and its label the same number in full-width digits,
      // e.g. code "15" shows "１５"; there is no zero entry, so the smallest selectable value is
      // "1".
      ItemSource = new[] {

        new{ WNaisenPtKetaCode = "1",  WNaisenPtKetaName = "１" },
        new{ WNaisenPtKetaCode = "2",  WNaisenPtKetaName = "２" },
        new{ WNaisenPtKetaCode = "3",  WNaisenPtKetaName = "３" },
        new{ WNaisenPtKetaCode = "4",  WNaisenPtKetaName = "４" },
        new{ WNaisenPtKetaCode = "5",  WNaisenPtKetaName = "５" },
        new{ WNaisenPtKetaCode = "6",  WNaisenPtKetaName = "６" },
        new{ WNaisenPtKetaCode = "7",  WNaisenPtKetaName = "７" },
        new{ WNaisenPtKetaCode = "8",  WNaisenPtKetaName = "８" },
        new{ WNaisenPtKetaCode = "9",  WNaisenPtKetaName = "９" },
        new{ WNaisenPtKetaCode = "10",  WNaisenPtKetaName = "１０" },
        new{ WNaisenPtKetaCode = "11",  WNaisenPtKetaName = "１１" },
        new{ WNaisenPtKetaCode = "12",  WNaisenPtKetaName = "１２" },
        new{ WNaisenPtKetaCode = "13",  WNaisenPtKetaName = "１３" },
        new{ WNaisenPtKetaCode = "14",  WNaisenPtKetaName = "１４" },
        new{ WNaisenPtKetaCode = "15",  WNaisenPtKetaName = "１５" },
      };
    }
  }
}
