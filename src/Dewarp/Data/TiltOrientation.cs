using System.ComponentModel;

namespace Telvonex.MediaEngine.Dewarp.Data
{
  /// <summary>
  /// Enumerates the mounting the omnidirectional camera
  /// </summary>
  public enum TiltOrientation
  {
    /// <summary>
    /// N/A
    /// </summary>
    [Description("<Undefined>")]
    NotApplicable = 0,

    /// <summary>
    /// In a ceiling mount
    /// </summary>
    [Description("Looking up")]
    Ceiling = 1,

    /// <summary>
    /// On a desk - looking straight ahead
    /// </summary>
    [Description("Looking ahead")]
    Desk = 2,

    /// <summary>
    /// In a wall mount - looking ahead
    /// </summary>
    [Description("Looking ahead")]
    Wall = 3
  }
}
