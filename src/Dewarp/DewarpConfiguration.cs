using Telvonex.MediaEngine.Dewarp.Data;

namespace Telvonex.MediaEngine.Dewarp
{
  /// <summary>
  /// Configuration for dewarping an omnidirectional stream
  /// </summary>
  public class DewarpConfiguration
  {
    /// <summary>
    /// Holding an instance of No Dewarp to use when the stream is not an omini directional stream,
    /// this is faster than creating an extra instance each time it is needed.
    /// </summary>
    public static readonly DewarpConfiguration NoDewarp = new DewarpConfiguration();

    /// <summary>
    /// Initializes a new instance of the DewarpConfiguration class for omni directional streams.
    /// </summary>
    /// <param name="tiltOrientation">The tilt orientation of the camera, ceiling/desk/etc.</param>
    /// <param name="lensProfile">x = fine1, y = fine2, z = coarse </param>
    /// <param name="isSimulatedPauseHandlingRequested">Simulate pause, which is needed upon seeking in Matrox</param>
    /// <param name="initialPtzState">PTZ state to apply on initiation</param>
    public DewarpConfiguration(TiltOrientation tiltOrientation, System.Windows.Media.Media3D.Vector3D lensProfile, bool isSimulatedPauseHandlingRequested, DewarpPtzState initialPtzState = null)
    {
      // Any orientation is accepted here, but a null initialPtzState with NotApplicable fails
      // inside GetDefaultState.
      TiltOrientation = tiltOrientation;
      _LensProfile = lensProfile;
      IsDewarpRequested = true;
      // Uses the TiltOrientation property assigned just above, so the assignment order matters.
      InitialPtzState = initialPtzState ?? DewarpPtzState.GetDefaultState(TiltOrientation);
      IsSimulatedPauseHandlingRequested = isSimulatedPauseHandlingRequested;
    }

    /// <summary>
    /// Builds the shared NoDewarp instance; InitialPtzState is left null, so it must not be read
    /// when IsDewarpRequested is false.
    /// </summary>
    private DewarpConfiguration()
    {
      // A zero Vector3D is used as the lens profile when no dewarping is requested.
      _LensProfile = new System.Windows.Media.Media3D.Vector3D();
      TiltOrientation = TiltOrientation.NotApplicable;
      IsDewarpRequested = false;
      IsSimulatedPauseHandlingRequested = false;
    }

    /// <summary>
    /// The lens profile simply means that we map the lens's real displacement function (similar
    /// to the Mercator projection) to the scaled displacement function of the image height and
    /// width.  The function itself is of order 9 and hasn't been analytically reduced, hence, we
    /// require three separate fine tuning values and one coarse value to represent it.
    /// </summary>
    private readonly System.Windows.Media.Media3D.Vector3D _LensProfile;

    /// <summary>
    /// The lens profile again and "ball" for the displacement
    /// </summary>
    public System.Windows.Media.Media3D.Vector3D LensProfile
    {
      // Vector3D is a struct, so callers receive a copy and cannot alter the stored profile.
      get { return _LensProfile; }
    }

    /// <summary>
    /// How the omnidirectional camera is mounted.
    /// </summary>
    public TiltOrientation TiltOrientation { get; private set; }

    /// <summary>
    /// The initial position, pan/tilt and zoom of digital PTZ for dewarped streams
    /// </summary>
    public DewarpPtzState InitialPtzState { get; private set; }

    /// <summary>
    /// True to dewarp the stream, false otherwise
    /// </summary>
    public bool IsDewarpRequested { get; private set; }

    /// <summary>
    /// True if simulated pause handling is requested
    /// </summary>
    public bool IsSimulatedPauseHandlingRequested { get; private set; }
  }
}
