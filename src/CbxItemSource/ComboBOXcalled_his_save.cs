/*
 * Builds a fixed two-entry list where code "0" labels not recording and "1" recording, set once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXcalled_his_save
  {
    public object ItemSource { get; private set; }

    public ComboBOXcalled_his_save()
    {
      ItemSource = new[] {

        new{ WCalledHisCode = "0",  WCalledHisName = "記録しない" },
        new{ WCalledHisCode = "1",  WCalledHisName = "記録する" },
      };
    }
  }
}
