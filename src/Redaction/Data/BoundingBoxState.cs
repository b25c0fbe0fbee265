using System.Collections.Generic;

namespace Telvonex.MediaEngine.Redaction.Data
{
  /// <summary>
  /// Class that holds the required data for a bounding box.
  /// </summary>
  public class BoundingBoxState
  {
    /// <summary>
    /// The identification of the bounding box, this is unique within one redaction state.
    /// </summary>
    public int Id;

    /// <summary>
    /// The masking effect for this specific bounding box, this is not used at the moment but might
    /// be a feature to have if bounding box have different masking from the general background masking.
    /// </summary>
    public MaskingEffect MaskingEffect;

    /// <summary>
    /// Indicates whether current redaction state will contain last key frame for this bounding box,
    /// and that it should be deleted at the end of playback of redaction state.
    /// </summary>
    public bool HasEndPoint;

    /// <summary>
    /// List of key frame states for this bounding box, all key frames that are part of the redaction state should be stored here.
    /// </summary>
    public List<KeyFrameState> KeyFrameStates = new List<KeyFrameState>();
  }
}
