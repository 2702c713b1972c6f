/*
 * Builds a fixed two-entry list where code "0" labels no off-hook answer and "1" off-hook answer.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXrepreseofhk
  {
    public object ItemSource { get; private set; }

    public ComboBOXrepreseofhk()
    {
      ItemSource = new[] {

        new{ WRepreseofhkCode = "0",  WRepreseofhkName = "オフフック応答しない" },
        new{ WRepreseofhkCode = "1",  WRepreseofhkName = "オフフック応答する" },
      };
    }
  }
}
