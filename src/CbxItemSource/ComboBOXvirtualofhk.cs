/*
 * Builds a fixed two-entry list where code "0" labels no off-hook answer and "1" off-hook answer.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXvirtualofhk
  {
    public object ItemSource { get; private set; }

    public ComboBOXvirtualofhk()
    {
      ItemSource = new[] {

        new{ WVirtualofhkCode = "0",  WVirtualofhkName = "オフフック応答しない" },
        new{ WVirtualofhkCode = "1",  WVirtualofhkName = "オフフック応答する" },
      };
    }
  }
}
