using System;

namespace Telvonex.MediaEngine.Services.Renderer
{
  /// <summary>
  /// Marks a render mode that needs an extension assembly, read by reflection.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field)]
  public class RequiresExtensionAssemblyAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the RequiresExtensionAssemblyAttribute class.
    /// </summary>
    /// <param name="attributeType">The type of the attribute that names the extension assembly</param>
    /// <param name="assemblyName">The name of the extension assembly</param>
    public RequiresExtensionAssemblyAttribute(Type attributeType, String assemblyName)
    {
      AttributeType = attributeType;
      AssemblyName = assemblyName;
    }

    /// <summary>
    /// Gets the type of the attribute that names the extension assembly.
    /// </summary>
    public Type AttributeType { get; }

    /// <summary>
    /// Gets the name of the extension assembly.
    /// </summary>
    public String AssemblyName { get; }
  }
}
