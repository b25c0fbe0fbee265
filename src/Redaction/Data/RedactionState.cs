using System;
using System.Collections.Generic;

namespace Telvonex.MediaEngine.Redaction.Data
{
  /// <summary>
  /// Holds redaction state for one stream. 
  /// </summary>
  public class RedactionState
  {
    /// <summary>
    /// The unique ID for this redaction state. All data in one redaction state should belong together and be merged with live.
    /// </summary>
    public Guid Guid = Guid.NewGuid();

    /// <summary>
    /// The background masking effect for the redaction state.
    /// </summary>
    public MaskingEffect BackgroundMaskingEffect;

    /// <summary>
    /// Indicates that this redaction state has been updated since last time data was read from it. This is used to determine if data should
    /// be sent to the client from server.
    /// </summary>
    public bool IsUpdatedSinceLastRead = true;

    /// <summary>
    /// Holds the list of bounding box states.
    /// </summary>
    public List<BoundingBoxState> BoundingBoxStates = new List<BoundingBoxState>();
  }
}
