/*
 * Builds a fixed two-entry list where code "0" labels G.711 priority and "1" G.729 priority.
 */
using System.Windows;

namespace SIPManager.CbxItemSource
{
  public class ComboBOXdakind_on
  {
    public object ItemSource { get; private set; }

    public ComboBOXdakind_on()
    {
      ItemSource = new[] {

        new{ WSpriorityCode = "0",  WSpriorityName = "Ｇ.７１１優先" },
        new{ WSpriorityCode = "1",  WSpriorityName = "Ｇ.７２９優先" },
      };
    }
  }
}
