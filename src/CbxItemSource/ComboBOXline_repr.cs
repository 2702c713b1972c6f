/*
 * Builds twenty-five code/label pairs numbered "0" to "24", assigned once in the constructor and
 * exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXline_repr
  {
    /// <summary>
    /// The value is an array of an anonymous type, so WLineBellResponsibilityCode and
    /// WLineBellResponsibilityName can be reached only by name through binding or reflection;
    /// renaming them changes what consumers must refer to.
    /// </summary>
    public object ItemSource { get; private set; }

    public ComboBOXline_repr()
    {
      // Each code is half-width number text and its label the same number in full-width digits,
      // e.g. code "7" shows "７"; unlike the 1-to-24 lists in this folder, this one includes a zero
      // entry, giving 25 entries in ascending order.
      ItemSource = new[] {

        new{ WLineBellResponsibilityCode = "0",  WLineBellResponsibilityName = "０" },
        new{ WLineBellResponsibilityCode = "1",  WLineBellResponsibilityName = "１" },
        new{ WLineBellResponsibilityCode = "2",  WLineBellResponsibilityName = "２" },
        new{ WLineBellResponsibilityCode = "3",  WLineBellResponsibilityName = "３" },
        new{ WLineBellResponsibilityCode = "4",  WLineBellResponsibilityName = "４" },
        new{ WLineBellResponsibilityCode = "5",  WLineBellResponsibilityName = "５" },
        new{ WLineBellResponsibilityCode = "6",  WLineBellResponsibilityName = "６" },
        new{ WLineBellResponsibilityCode = "7",  WLineBellResponsibilityName = "７" },
        new{ WLineBellResponsibilityCode = "8",  WLineBellResponsibilityName = "８" },
        new{ WLineBellResponsibilityCode = "9",  WLineBellResponsibilityName = "９" },
        new{ WLineBellResponsibilityCode = "10",  WLineBellResponsibilityName = "１０" },
        new{ WLineBellResponsibilityCode = "11",  WLineBellResponsibilityName = "１１" },
        new{ WLineBellResponsibilityCode = "12",  WLineBellResponsibilityName = "１２" },
        new{ WLineBellResponsibilityCode = "13",  WLineBellResponsibilityName = "１３" },
        new{ WLineBellResponsibilityCode = "14",  WLineBellResponsibilityName = "１４" },
        new{ WLineBellResponsibilityCode = "15",  WLineBellResponsibilityName = "１５" },
        new{ WLineBellResponsibilityCode = "16",  WLineBellResponsibilityName = "１６" },
        new{ WLineBellResponsibilityCode = "17",  WLineBellResponsibilityName = "１７" },
        new{ WLineBellResponsibilityCode = "18",  WLineBellResponsibilityName = "１８" },
        new{ WLineBellResponsibilityCode = "19",  WLineBellResponsibilityName = "１９" },
        new{ WLineBellResponsibilityCode = "20",  WLineBellResponsibilityName = "２０" },
        new{ WLineBellResponsibilityCode = "21",  WLineBellResponsibilityName = "２１" },
        new{ WLineBellResponsibilityCode = "22",  WLineBellResponsibilityName = "２２" },
        new{ WLineBellResponsibilityCode = "23",  WLineBellResponsibilityName = "２３" },
        new{ WLineBellResponsibilityCode = "24",  WLineBellResponsibilityName = "２４" },
      };
    }
  }
}
