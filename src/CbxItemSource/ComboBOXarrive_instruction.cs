/*
 * Builds a fixed two-entry list, code "0" labelled disabled and "1" enabled, assigned once and
 * readable only through ItemSource.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXarrive_instruction
  {
    public object ItemSource { get; private set; }

    public ComboBOXarrive_instruction()
    {
      ItemSource = new[] {

        new{ WArriveInstructionCode = "0",  WArriveInstructionName = "無効" },
        new{ WArriveInstructionCode = "1",  WArriveInstructionName = "有効" },
      };
    }
  }
}
