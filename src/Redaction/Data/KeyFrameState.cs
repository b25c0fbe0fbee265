using System;

namespace Telvonex.MediaEngine.Redaction.Data
{
  /// <summary>
  /// Class that holds the required data for a bounding box state object inside one frame.
  /// </summary>
  public class KeyFrameState
  {
    /// <summary>
    /// The timestamp in UTC.
    /// </summary>
    public DateTime TimeStamp;

    /// <summary>
    /// The X position of the bounding box, top left corner, 0 is left edge of the frame, 1.0 is Right edge of the frame.
    /// </summary>
    public double PositionX;

    /// <summary>
    /// The Y position of the bounding box, top left corner, 0 is top edge of the frame, 1.0 is Lower edge of the frame.
    /// </summary>
    public double PositionY;

    /// <summary>
    /// The X size of the bounding box expressed between 0 and 1.0.
    /// </summary>
    public double SizeX;

    /// <summary>
    /// The Y size of the bounding box expressed between 0 and 1.0.
    /// </summary>
    public double SizeY;
  }
}
