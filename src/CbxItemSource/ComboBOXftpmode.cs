/*
 * Builds a fixed two-entry list mapping codes "0" and "1" to mode A and mode B labels.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXftpmode
  {
    public object ItemSource { get; private set; }

    public ComboBOXftpmode()
    {
      ItemSource = new[] {

        new{ WAftpModeCode = "0",  WAftpModeName = "モードＡ" },
        new{ WAftpModeCode = "1",  WAftpModeName = "モードＢ" },
      };
    }
  }
}
