namespace Telvonex.MediaEngine.Redaction
{
  /// <summary>
  /// Holds configuration settings for service which setup and starts the required video redaction plugins.
  /// </summary>
  public class RedactionConfiguration
  {
    /// <summary>
    /// Holding an instance of NoRedaction to use when video redaction is not used,
    /// this is faster than creating an extra instance each time it is needed.
    /// </summary>
    public static readonly RedactionConfiguration NoRedaction = new RedactionConfiguration();

    /// <summary>
    /// Initializes a new instance of the RedactionConfiguration class
    /// </summary>
    /// <param name="isUsingRedaction">True if redaction is to be used, otherwise false.</param>
    public RedactionConfiguration(bool isUsingRedaction)
    {
      // Passing false gives the same meaning as NoRedaction but creates a separate instance, so
      // code comparing references to NoRedaction will treat it as different.
      IsUsingRedaction = isUsingRedaction;
    }

    /// <summary>
    /// Empty constructor required for static member, this configuration will indicate redaction is not used.
    /// </summary>
    private RedactionConfiguration()
    {
    }

    /// <summary>
    /// Indicates whether video redaction should be used. 
    /// </summary>
    public bool IsUsingRedaction { get; private set; }
  }
}
