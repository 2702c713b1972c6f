/*
 * Builds fourteen code/label pairs for a seconds setting, assigned once in the constructor and
 * exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdialtime
  {
    public object ItemSource { get; private set; }

    public ComboBOXdialtime()
    {
      // Each code is the seconds value itself as half-width text and the label is the same number
      // in full-width digits, so code "10" shows ten seconds; the range starts at "2", with no
      // entries for zero or one.
      ItemSource = new[] {

        new{ WDialCode = "2",  WDialName = "２秒" },
        new{ WDialCode = "3",  WDialName = "３秒" },
        new{ WDialCode = "4",  WDialName = "４秒" },
        new{ WDialCode = "5",  WDialName = "５秒" },
        new{ WDialCode = "6",  WDialName = "６秒" },
        new{ WDialCode = "7",  WDialName = "７秒" },
        new{ WDialCode = "8",  WDialName = "８秒" },
        new{ WDialCode = "9",  WDialName = "９秒" },
        new{ WDialCode = "10",  WDialName = "１０秒" },
        new{ WDialCode = "11",  WDialName = "１１秒" },
        new{ WDialCode = "12",  WDialName = "１２秒" },
        new{ WDialCode = "13",  WDialName = "１３秒" },
        new{ WDialCode = "14",  WDialName = "１４秒" },
        new{ WDialCode = "15",  WDialName = "１５秒" },
      };
    }
  }
}
