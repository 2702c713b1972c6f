/*
 * Builds a fixed two-entry list where code "0" labels not shown and "1" shown, assigned once in
 * the constructor.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXremote_party_id
  {
    public object ItemSource { get; private set; }

    public ComboBOXremote_party_id()
    {
      ItemSource = new[] {

        new{ WRemoteDisplayCode = "0",  WRemoteDisplayName = "表示しない" },
        new{ WRemoteDisplayCode = "1",  WRemoteDisplayName = "表示する" },
      };
    }
  }
}
