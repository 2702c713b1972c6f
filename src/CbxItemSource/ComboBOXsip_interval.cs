/*
 * Builds seven pairs for a seconds setting, assigned once and exposed through an object-typed
 * property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXsip_interval
  {
    public object ItemSource { get; private set; }

    public ComboBOXsip_interval()
    {
      // Each code equals the seconds it labels, from "4" to "10", so code "7" shows seven seconds
      // and no value below four is offered.
      ItemSource = new[] {

        new{ WSipIntervalCode = "4",  WSipIntervalName = "４秒" },
        new{ WSipIntervalCode = "5",  WSipIntervalName = "５秒" },
        new{ WSipIntervalCode = "6",  WSipIntervalName = "６秒" },
        new{ WSipIntervalCode = "7",  WSipIntervalName = "７秒" },
        new{ WSipIntervalCode = "8",  WSipIntervalName = "８秒" },
        new{ WSipIntervalCode = "9",  WSipIntervalName = "９秒" },
        new{ WSipIntervalCode = "10",  WSipIntervalName = "１０秒" },
      };
    }
  }
}
