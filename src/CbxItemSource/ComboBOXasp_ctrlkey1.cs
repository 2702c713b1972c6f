/*
 * Builds a fixed two-entry disabled/enabled list with codes "0" and "1", exposed through an
 * object-typed property set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXasp_ctrlkey1
  {
    public object ItemSource { get; private set; }

    public ComboBOXasp_ctrlkey1()
    {
      ItemSource = new[] {

        new{ Wasp_ctrlkey1_Code = "0",  Wasp_ctrlkey1_Name = "無効" },
        new{ Wasp_ctrlkey1_Code = "1",  Wasp_ctrlkey1_Name = "有効" },
      };
    }
  }
}
