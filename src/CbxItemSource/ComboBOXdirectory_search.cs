/*
 * Builds a fixed two-entry list where code "0" labels kana search and "1" group search, assigned
 * once.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdirectory_search
  {
    public object ItemSource { get; private set; }

    public ComboBOXdirectory_search()
    {
      ItemSource = new[] {

        new{ WDirRetrievalMethodCode = "0",  WDirRetrievalMethodName = "カナ検索" },
        new{ WDirRetrievalMethodCode = "1",  WDirRetrievalMethodName = "グループ検索" },
      };
    }
  }
}
