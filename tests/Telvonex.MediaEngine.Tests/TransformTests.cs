/*
 * Tests dewarp and stitching data: the default PTZ state for each TiltOrientation, the
 * culture-free text of DewarpPtzState, and StitcherConfiguration's handling of a missing transform
 * table.
 */
using System;
using Telvonex.MediaEngine.Dewarp.Data;
using Telvonex.MediaEngine.Stitching;
using Xunit;

namespace Telvonex.MediaEngine.Tests
{
  public class TransformTests
  {
    [Fact]
    public void DewarpDefaultStateDependsOnTheOrientation()
    {
      Assert.Equal(180, DewarpPtzState.GetDefaultState(TiltOrientation.Desk).Pan);
      Assert.Equal(0, DewarpPtzState.GetDefaultState(TiltOrientation.Ceiling).Pan);
      // NotApplicable has no default view, so it is refused with an ArgumentException.
      Assert.Throws<ArgumentException>(() => DewarpPtzState.GetDefaultState(TiltOrientation.NotApplicable));
    }

    [Fact]
    public void DewarpPtzStateLogTextIsCultureInvariant()
    {
      // Only pan, tilt and zoom appear in the text; the last two arguments are left out of it.
      var state = new DewarpPtzState(10.5, 2.5, 30.25, 90, 500);

      Assert.Equal("Pan: 10.5, Tilt: 2.5, Zoom: 30.25", DecimalCommaCulture.Run(state.ToString));
    }

    [Fact]
    public void StitcherConfigurationRequiresATransformTable()
    {
      Assert.Throws<ArgumentNullException>(() => new StitcherConfiguration(null));
      // NoStitching holds a null table, even though passing null to the constructor throws.
      Assert.Null(StitcherConfiguration.NoStitching.GetTransformTable());
    }
  }
}
