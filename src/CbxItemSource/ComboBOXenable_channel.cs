/*
 * Builds twenty-four code/label pairs numbered "1" to "24", assigned once in the constructor and
 * exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXenable_channel
  {
    /// <summary>
    /// The value is an array of an anonymous type, so consumers can reach WkLessStlIndexCode and
    /// WkLessStlIndexStrName only by name through binding or reflection; renaming either property
    /// changes what every consumer must refer to, and this list uses the StrName suffix where most
    /// lists in the folder use plain Name.
    /// </summary>
    public object ItemSource { get; private set; }

    public ComboBOXenable_channel()
    {
      // Each code is half-width number text and its label the same number in full-width digits,
      // e.g. code "12" shows "１２"; entries run in ascending order with no zero entry.
      ItemSource = new[] {

        new{ WkLessStlIndexCode = "1",  WkLessStlIndexStrName = "１" },
        new{ WkLessStlIndexCode = "2",  WkLessStlIndexStrName = "２" },
        new{ WkLessStlIndexCode = "3",  WkLessStlIndexStrName = "３" },
        new{ WkLessStlIndexCode = "4",  WkLessStlIndexStrName = "４" },
        new{ WkLessStlIndexCode = "5",  WkLessStlIndexStrName = "５" },
        new{ WkLessStlIndexCode = "6",  WkLessStlIndexStrName = "６" },
        new{ WkLessStlIndexCode = "7",  WkLessStlIndexStrName = "７" },
        new{ WkLessStlIndexCode = "8",  WkLessStlIndexStrName = "８" },
        new{ WkLessStlIndexCode = "9",  WkLessStlIndexStrName = "９" },
        new{ WkLessStlIndexCode = "10",  WkLessStlIndexStrName = "１０" },
        new{ WkLessStlIndexCode = "11",  WkLessStlIndexStrName = "１１" },
        new{ WkLessStlIndexCode = "12",  WkLessStlIndexStrName = "１２" },
        new{ WkLessStlIndexCode = "13",  WkLessStlIndexStrName = "１３" },
        new{ WkLessStlIndexCode = "14",  WkLessStlIndexStrName = "１４" },
        new{ WkLessStlIndexCode = "15",  WkLessStlIndexStrName = "１５" },
        new{ WkLessStlIndexCode = "16",  WkLessStlIndexStrName = "１６" },
        new{ WkLessStlIndexCode = "17",  WkLessStlIndexStrName = "１７" },
        new{ WkLessStlIndexCode = "18",  WkLessStlIndexStrName = "１８" },
        new{ WkLessStlIndexCode = "19",  WkLessStlIndexStrName = "１９" },
        new{ WkLessStlIndexCode = "20",  WkLessStlIndexStrName = "２０" },
        new{ WkLessStlIndexCode = "21",  WkLessStlIndexStrName = "２１" },
        new{ WkLessStlIndexCode = "22",  WkLessStlIndexStrName = "２２" },
        new{ WkLessStlIndexCode = "23",  WkLessStlIndexStrName = "２３" },
        new{ WkLessStlIndexCode = "24",  WkLessStlIndexStrName = "２４" },
      };
    }
  }
}
