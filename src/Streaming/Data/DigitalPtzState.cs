using System;
using System.Windows;
using System.Globalization;

namespace Telvonex.MediaEngine.Streaming.Data
{
  /// <summary>
  /// Holds the state of the digital PTZ. All values handed in are the unclamped ideal position/zoom and
  /// are clamped before begin handled by the EVR.
  /// </summary>
  public class DigitalPtzState
  {
    /// <summary>
    /// Returns a state for showing the full frame.
    /// </summary>
    public static readonly DigitalPtzState DefaultState = new DigitalPtzState(new Point(0, 0), 1.0);

    /// <summary>
    /// Initializes a new instance of the DigitalPtzState class.
    /// </summary>
    /// <param name="centerOffset">
    /// A point whose X- and Y-coordinates specifies how much the center is away from the
    /// "full frame"s center point. Calculated (using integer division) as follows:
    /// 
    /// Point center = new Point(videoSource.FrameWidth / 2, videoSource.FrameHeight / 2);
    /// 
    /// { Point state = 
    ///   {
    ///     X = (Source.CropRectangle.X + Source.CropRectangle.Width / 2)  / videoSource.FrameWidth  - center.X,
    ///     Y = (Source.CropRectangle.Y + Source.CropRectangle.Height / 2) / videoSource.FrameHeight - center.Y
    ///   }
    /// }
    /// 
    /// Where CropRectangle is in pixel values. 
    /// </param>
    /// <param name="zoomLevel">
    /// A double that specifies the zoom level where more than 1.0 is zoomed in, and less than 1.0
    /// is zoomed out
    /// </param>
    public DigitalPtzState(Point centerOffset, Double zoomLevel)
    {
      // Values are stored unclamped; the summary notes that clamping happens later, before the
      // values reach the renderer.
      CenterOffset = centerOffset;
      ZoomLevel = zoomLevel;
    }

    /// <summary>
    /// The pixel distance from the video source center and the center of
    /// the requested rectangle (negative if center is originating in the negative
    /// x-telvonex).
    /// </summary>
    public Point CenterOffset { get; private set; }

    /// <summary>
    /// The zoom level where values larger than 1.0 mean zooming in, and
    /// less than 1.0 zooming out.
    /// </summary>
    public Double ZoomLevel { get; private set; }

    #region ToString

    /// <summary>
    /// For logging purposes
    /// </summary>
    public override String ToString()
    {
      // InvariantCulture keeps the decimal separator fixed in logs regardless of the user's
      // locale.
      return String.Format(CultureInfo.InvariantCulture, "Center offset: {0}, Zoom Level: {1}", CenterOffset, ZoomLevel);
    }

    #endregion
  }
}
