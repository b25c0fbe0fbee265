using System;
using System.Globalization;
using Telvonex.Core.Contracts;

namespace Telvonex.MediaEngine.Dewarp.Data
{
  /// <summary>
  /// Current PTZ state of dewarped stream
  /// </summary>
  public class DewarpPtzState
  {
    /// <summary>
    /// Initializes a new instance of the DewarpPtzState class.
    /// </summary>
    /// <param name="pan">Pan value (in degrees)</param>
    /// <param name="tilt">Tilt value (in degrees)</param>
    /// <param name="zoom">Zoom value (in percent)</param>
    /// <param name="fieldOfView">Field of view value</param>
    /// <param name="effectLevel">The effect level of the dewarping (in permille)</param>
    /// <param name="isDragging">True if this is an intermediate state when dragging</param>
    public DewarpPtzState(double pan, double tilt, double zoom, double fieldOfView, double effectLevel, bool isDragging = false)
    {
      Pan = pan;
      Tilt = tilt;
      Zoom = zoom;
      FieldOfView = fieldOfView;
      EffectLevel = effectLevel;
      IsDragging = isDragging;
    }

    /// <summary>
    /// Pan component
    /// </summary>
    public double Pan { get; private set; }

    /// <summary>
    /// Tilt component
    /// </summary>
    public double Tilt { get; private set; }

    /// <summary>
    /// Zoom component
    /// </summary>
    public double Zoom { get; private set; }

    /// <summary>
    /// Field of View component
    /// </summary>
    public double FieldOfView { get; private set; }

    /// <summary>
    /// Effect Level
    /// </summary>
    public double EffectLevel { get; private set; }

    /// <summary>
    /// True if coming from a user drag gesture
    /// </summary>
    public bool IsDragging { get; private set; }

    #region ToString

    /// <summary>
    /// For logging purposes
    /// </summary>
    public override String ToString()
    {
      // FieldOfView, EffectLevel and IsDragging are left out of the log text.
      return String.Format(CultureInfo.InvariantCulture, "Pan: {0}, Tilt: {1}, Zoom: {2}", Pan, Tilt, Zoom);
    }

    #endregion

    /// <summary>
    /// Gets the default state for a certain tilt orientation
    /// </summary>
    /// <param name="tiltOrientation">Orientation of the camera</param>
    /// <returns>DewarpPtzState instance</returns>
    public static DewarpPtzState GetDefaultState(TiltOrientation tiltOrientation)
    {
      // NotApplicable has no default state and is rejected.
      Parameter.Requires(tiltOrientation != TiltOrientation.NotApplicable);

      // Setting the PAN to 180 is not the usual default, but the lens on a desk is mounted
      // with the head at the other side (since it fits better with our desks).
      return new DewarpPtzState((tiltOrientation == TiltOrientation.Desk) ? 180 : 0, 0, 0, 0, 0.0);
    }
  }
}
