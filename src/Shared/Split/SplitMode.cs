namespace Telvonex.MediaEngine.Shared.Split
{
  /// <summary>
  /// Split mode for stream player
  /// </summary>
  public enum SplitMode
  {
    /// <summary>
    /// Split disabled - No split screen
    /// </summary>
    Disabled = 0,
    /// <summary>
    /// Only show left part of frame
    /// </summary>
    Left = 1,
    /// <summary>
    /// Only show right part of frame
    /// </summary>
    Right = 2
  }
}
