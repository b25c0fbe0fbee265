using System;

using Telvonex.MediaEngine.Dewarp.Data;
using Telvonex.MediaEngine.Streaming;
using Telvonex.MediaEngine.Streaming.Data;

namespace Example
{
  /// <summary>
  /// Prepares what a caller hands to the stream player for one camera, and prints it.
  /// RendererConfiguration, VideoTransformConfiguration and StreamConfiguration are left out
  /// because they need WPF, which Mono lacks.
  /// </summary>
  public static class Program
  {
    /// <summary>
    /// Arguments: a camera source URI and the name of a TiltOrientation.
    /// </summary>
    public static void Main(String[] args)
    {
      var source = new SourceFilterConfiguration(args[0]);
      var decoder = new DecoderConfiguration(null, H264QualityMode.Dynamic, HardwareDecodingMode.Auto, 0, false);
      var orientation = (TiltOrientation)Enum.Parse(typeof(TiltOrientation), args[1]);

      Console.WriteLine("Source filter: {0}, video jitter buffer {1} ms, audio jitter buffer {2} ms",
        source.Source, source.TargetJitterBufferDuration, source.TargetJitterBufferDurationForAudio);
      Console.WriteLine("Decoder: H.264 quality {0}, hardware decoding {1}", decoder.H264QualityMode, decoder.HardwareDecodingMode);
      Console.WriteLine("Dewarp PTZ: {0}", DewarpPtzState.GetDefaultState(orientation));
      Console.WriteLine("Digital PTZ: {0}", DigitalPtzState.DefaultState);
    }
  }
}
