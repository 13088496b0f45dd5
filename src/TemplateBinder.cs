using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace CDPelteto
{
  /// <summary>
  /// Lets a template's SoapFormatter create only the types that a template holds.
  /// </summary>
  public class TemplateBinder : SerializationBinder
  {
    /// <summary>
    /// Only these types may be created; the list must grow with any new type a template stores.
    /// </summary>
    private static readonly Type[] m_TemplateTypes = { typeof(CDSLabel[]), typeof(CDSLabel), typeof(CDSLabel2_0[]), typeof(CDSLabel2_0), typeof(LabelType), typeof(Color) };

    public override Type BindToType(string assemblyName, string typeName)
    {
      foreach (Type type in m_TemplateTypes)
      {
        // Matched by full name only, so the assembly name is ignored.
        if (type.FullName == typeName)
          return type;
      }
      // Throwing here refuses the type before any instance of it is made.
      throw new SerializationException("A template cannot hold " + typeName);
    }
  }
}
