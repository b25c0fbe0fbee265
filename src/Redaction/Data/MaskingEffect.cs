namespace Telvonex.MediaEngine.Redaction.Data
{
  /// <summary>
  /// Should match the values in MaskingEffect.h in the redaction plugin. 
  /// </summary>
  public enum MaskingEffect
  {
    /// <summary>
    /// No masking
    /// </summary>
    None = 0,

    /// <summary>
    /// Display the original content unmodified. 
    /// </summary>
    Clear,
    /// <summary>
    /// Enable pixelation, may be very slow. 
    /// </summary>
    Pixelated,
    /// <summary>
    /// Color the bounding box black, might not work with all clients if video stream is YUV. 
    /// </summary>
    Black
  }
}
