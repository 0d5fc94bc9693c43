/*
 * Stores one entrance's data: entry and exit positions, a map blip, an interior type number and an
 * interior flag, set by the constructors or later through the properties.
 */
using GTA;
using GTA.Math;
using NativeUI;

namespace IllligalGamblingDens
{
  public partial class GamblingDenScript : Script
  {
    public partial class Enterace : Script
    {
      public Vector3 EntrancePosition { get; set; }
      public Blip blip { get; set; }
      public int InteriorType { get; set; }
      public bool IsInterior { get; set; }
      /// <summary>
      /// Leaves InteriorType at 0 and IsInterior false until set.
      /// </summary>
      public Enterace()
      {
      }

      public Enterace(Vector3 Enterance, Vector3 Exit)
      {
        EntrancePosition = Enterance;
        ExitPosition = Exit;
      }

      public Enterace(Vector3 Enterance, Vector3 Exit, int IT)
      {
        InteriorType = IT;
        EntrancePosition = Enterance;
        ExitPosition = Exit;
      }
    }
  }
}
