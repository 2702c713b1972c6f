/*
 * Builds twenty-five code/label pairs numbered "0" to "24", assigned once in the constructor and
 * exposed through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXservice_knd_code
  {
    /// <summary>
    /// The value is an array of an anonymous type, so WServiceKdCode and WServiceKdName can be
    /// reached only by name through binding or reflection; renaming them changes what every
    /// consumer must refer to.
    /// </summary>
    public object ItemSource { get; private set; }

    public ComboBOXservice_knd_code()
    {
      // Each code is half-width number text and its label the same number in full-width digits,
      // e.g. code "20" shows "２０"; the list includes zero and runs in ascending order to 24,
      // giving 25 entries.
      ItemSource = new[] {

        new{ WServiceKdCode = "0",  WServiceKdName = "０" },
        new{ WServiceKdCode = "1",  WServiceKdName = "１" },
        new{ WServiceKdCode = "2",  WServiceKdName = "２" },
        new{ WServiceKdCode = "3",  WServiceKdName = "３" },
        new{ WServiceKdCode = "4",  WServiceKdName = "４" },
        new{ WServiceKdCode = "5",  WServiceKdName = "５" },
        new{ WServiceKdCode = "6",  WServiceKdName = "６" },
        new{ WServiceKdCode = "7",  WServiceKdName = "７" },
        new{ WServiceKdCode = "8",  WServiceKdName = "８" },
        new{ WServiceKdCode = "9",  WServiceKdName = "９" },
        new{ WServiceKdCode = "10",  WServiceKdName = "１０" },
        new{ WServiceKdCode = "11",  WServiceKdName = "１１" },
        new{ WServiceKdCode = "12",  WServiceKdName = "１２" },
        new{ WServiceKdCode = "13",  WServiceKdName = "１３" },
        new{ WServiceKdCode = "14",  WServiceKdName = "１４" },
        new{ WServiceKdCode = "15",  WServiceKdName = "１５" },
        new{ WServiceKdCode = "16",  WServiceKdName = "１６" },
        new{ WServiceKdCode = "17",  WServiceKdName = "１７" },
        new{ WServiceKdCode = "18",  WServiceKdName = "１８" },
        new{ WServiceKdCode = "19",  WServiceKdName = "１９" },
        new{ WServiceKdCode = "20",  WServiceKdName = "２０" },
        new{ WServiceKdCode = "21",  WServiceKdName = "２１" },
        new{ WServiceKdCode = "22",  WServiceKdName = "２２" },
        new{ WServiceKdCode = "23",  WServiceKdName = "２３" },
        new{ WServiceKdCode = "24",  WServiceKdName = "２４" },
      };
    }
  }
}
