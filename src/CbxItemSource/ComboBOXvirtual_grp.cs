/*
 * Builds twenty-four code/label pairs numbered "1" to "24", assigned once in the constructor and
 * exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXvirtual_grp
  {
    /// <summary>
    /// The value is an array of an anonymous type, so WVirtualGroupCode and WVirtualGroupName can
    /// be reached only by name through binding or reflection; renaming them changes what every
    /// consumer must refer to.
    /// </summary>
    public object ItemSource { get; private set; }

    public ComboBOXvirtual_grp()
    {
      // Each code is half-width number text and its label the same number in full-width digits,
      // e.g. code "16" shows "１６"; there is no zero entry, so the range is 1 to 24 in ascending
      // order.
      ItemSource = new[] {

        new{ WVirtualGroupCode = "1",  WVirtualGroupName = "１" },
        new{ WVirtualGroupCode = "2",  WVirtualGroupName = "２" },
        new{ WVirtualGroupCode = "3",  WVirtualGroupName = "３" },
        new{ WVirtualGroupCode = "4",  WVirtualGroupName = "４" },
        new{ WVirtualGroupCode = "5",  WVirtualGroupName = "５" },
        new{ WVirtualGroupCode = "6",  WVirtualGroupName = "６" },
        new{ WVirtualGroupCode = "7",  WVirtualGroupName = "７" },
        new{ WVirtualGroupCode = "8",  WVirtualGroupName = "８" },
        new{ WVirtualGroupCode = "9",  WVirtualGroupName = "９" },
        new{ WVirtualGroupCode = "10",  WVirtualGroupName = "１０" },
        new{ WVirtualGroupCode = "11",  WVirtualGroupName = "１１" },
        new{ WVirtualGroupCode = "12",  WVirtualGroupName = "１２" },
        new{ WVirtualGroupCode = "13",  WVirtualGroupName = "１３" },
        new{ WVirtualGroupCode = "14",  WVirtualGroupName = "１４" },
        new{ WVirtualGroupCode = "15",  WVirtualGroupName = "１５" },
        new{ WVirtualGroupCode = "16",  WVirtualGroupName = "１６" },
        new{ WVirtualGroupCode = "17",  WVirtualGroupName = "１７" },
        new{ WVirtualGroupCode = "18",  WVirtualGroupName = "１８" },
        new{ WVirtualGroupCode = "19",  WVirtualGroupName = "１９" },
        new{ WVirtualGroupCode = "20",  WVirtualGroupName = "２０" },
        new{ WVirtualGroupCode = "21",  WVirtualGroupName = "２１" },
        new{ WVirtualGroupCode = "22",  WVirtualGroupName = "２２" },
        new{ WVirtualGroupCode = "23",  WVirtualGroupName = "２３" },
        new{ WVirtualGroupCode = "24",  WVirtualGroupName = "２４" },
      };
    }
  }
}
