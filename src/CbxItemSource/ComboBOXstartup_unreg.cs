/*
 * Builds a fixed two-entry list where code "0" labels releasing and "1" not releasing, the
 * opposite order to the folder's on/off lists.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXstartup_unreg
  {
    public object ItemSource { get; private set; }

    public ComboBOXstartup_unreg()
    {
      ItemSource = new[] {

        new{ WStartupUnregistCode = "0",  WStartupUnregistName = "解除する" },
        new{ WStartupUnregistCode = "1",  WStartupUnregistName = "解除しない" },
      };
    }
  }
}
