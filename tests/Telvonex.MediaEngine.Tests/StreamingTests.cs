/*
 * Tests streaming types by their outward behaviour. The DigitalPtzState log text is read through
 * DecimalCommaCulture, so any culture-dependent formatting would show. SourceFilterConfiguration
 * must reject a null source. Reflection checks which RenderMode fields carry
 * RequiresExtensionAssemblyAttribute.
 */
using System;
using System.Reflection;
using System.Windows;
using Telvonex.MediaEngine.Services.Renderer;
using Telvonex.MediaEngine.Streaming;
using Telvonex.MediaEngine.Streaming.Data;
using Xunit;

namespace Telvonex.MediaEngine.Tests
{
  public class StreamingTests
  {
    [Fact]
    public void DigitalPtzStateLogTextIsCultureInvariant()
    {
      var state = new DigitalPtzState(new Point(0.5, -1.5), 2.5);

      // Under de-DE, 0.5 would print as "0,5", so this text matches only if ToString ignores the
      // thread culture.
      Assert.Equal("Center offset: 0.5,-1.5, Zoom Level: 2.5", DecimalCommaCulture.Run(state.ToString));
    }

    [Fact]
    public void SourceFilterConfigurationRejectsNullSource()
    {
      Assert.Throws<ArgumentNullException>(() => new SourceFilterConfiguration(null));
    }

    [Fact]
    public void RenderModeNamesTheExtensionAssemblyItNeeds()
    {
      // Attributes on enum members sit on the enum's static fields, so they are read through
      // GetField.
      var required = typeof(RenderMode).GetField(nameof(RenderMode.TelvonexVideoRenderer))
        .GetCustomAttribute<RequiresExtensionAssemblyAttribute>();

      Assert.Equal(typeof(ExtensionAssemblyNameAttribute), required.AttributeType);
      Assert.Equal(ExtensionAssemblyNameAttribute.Name, required.AssemblyName);
      // EnhancedVideoRenderer needs no extension assembly, so it has no such attribute and the
      // lookup gives null.
      Assert.Null(typeof(RenderMode).GetField(nameof(RenderMode.EnhancedVideoRenderer))
        .GetCustomAttribute<RequiresExtensionAssemblyAttribute>());
    }
  }
}
