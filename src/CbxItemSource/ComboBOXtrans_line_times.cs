/*
 * Builds seven pairs for a repeat-count setting, assigned once in the constructor and exposed
 * through an object-typed property.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXtrans_line_times
  {
    public object ItemSource { get; private set; }

    public ComboBOXtrans_line_times()
    {
      // Each code equals the count it labels, from "1" to "7", so code "3" shows three times;
      // there is no zero entry.
      ItemSource = new[] {

        new{ WLCTransactionTimesCode = "1",  WLCTransactionTimesName = "１回" },
        new{ WLCTransactionTimesCode = "2",  WLCTransactionTimesName = "２回" },
        new{ WLCTransactionTimesCode = "3",  WLCTransactionTimesName = "３回" },
        new{ WLCTransactionTimesCode = "4",  WLCTransactionTimesName = "４回" },
        new{ WLCTransactionTimesCode = "5",  WLCTransactionTimesName = "５回" },
        new{ WLCTransactionTimesCode = "6",  WLCTransactionTimesName = "６回" },
        new{ WLCTransactionTimesCode = "7",  WLCTransactionTimesName = "７回" },
      };
    }
  }
}
