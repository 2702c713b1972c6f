/*
 * Builds eight priority pairs, codes "0" to "7", assigned once in the constructor and exposed
 * through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXvlan_priority
  {
    public object ItemSource { get; private set; }

    public ComboBOXvlan_priority()
    {
      // Each code is half-width number text and its label the same digit in full-width, e.g. code
      // "5" shows "５", giving eight entries in ascending order.
      ItemSource = new[] {

        new{ WkVlanPriorityCode = "0",  WkVlanPriorityName = "０" },
        new{ WkVlanPriorityCode = "1",  WkVlanPriorityName = "１" },
        new{ WkVlanPriorityCode = "2",  WkVlanPriorityName = "２" },
        new{ WkVlanPriorityCode = "3",  WkVlanPriorityName = "３" },
        new{ WkVlanPriorityCode = "4",  WkVlanPriorityName = "４" },
        new{ WkVlanPriorityCode = "5",  WkVlanPriorityName = "５" },
        new{ WkVlanPriorityCode = "6",  WkVlanPriorityName = "６" },
        new{ WkVlanPriorityCode = "7",  WkVlanPriorityName = "７" },
      };
    }
  }
}
