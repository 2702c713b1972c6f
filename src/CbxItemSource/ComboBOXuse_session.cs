/*
 * Builds a fixed two-entry list where code "0" labels not used and "1" used, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXuse_session
  {
    public object ItemSource { get; private set; }

    public ComboBOXuse_session()
    {
      ItemSource = new[] {

        new{ WSessionEnableCode = "0",  WSessionEnableName = "使用しない" },
        new{ WSessionEnableCode = "1",  WSessionEnableName = "使用する" },
      };
    }
  }
}
