/*
 * Builds seven pairs for a repeat-count setting, assigned once and exposed through an object-typed
 * property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXtrans_times
  {
    public object ItemSource { get; private set; }

    public ComboBOXtrans_times()
    {
      // Each code equals the count it labels, from "1" to "7", so code "5" shows five times; there
      // is no zero entry.
      ItemSource = new[] {

        new{ WTransactionTimesCode = "1",  WTransactionTimesName = "１回" },
        new{ WTransactionTimesCode = "2",  WTransactionTimesName = "２回" },
        new{ WTransactionTimesCode = "3",  WTransactionTimesName = "３回" },
        new{ WTransactionTimesCode = "4",  WTransactionTimesName = "４回" },
        new{ WTransactionTimesCode = "5",  WTransactionTimesName = "５回" },
        new{ WTransactionTimesCode = "6",  WTransactionTimesName = "６回" },
        new{ WTransactionTimesCode = "7",  WTransactionTimesName = "７回" },
      };
    }
  }
}
