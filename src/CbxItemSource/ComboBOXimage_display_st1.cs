/*
 * Builds a fixed two-entry list where code "0" labels manual connection and "1" automatic
 * connection, assigned once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXimage_display_st1
  {
    public object ItemSource { get; private set; }

    public ComboBOXimage_display_st1()
    {
      ItemSource = new[] {

        new{ WStilConnctlFalg1Code = "0",  WStilConnctlFalg1Name = "手動接続" },
        new{ WStilConnctlFalg1Code = "1",  WStilConnctlFalg1Name = "自動接続" },
      };
    }
  }
}
