using System.Drawing;
using System.Resources;

namespace CDPelteto.Properties
{
  /// <summary>
  /// The images of src/Properties/Resources.resx, as the designer's strongly typed resource class offers them.
  /// </summary>
  internal class Resources
  {
    private static ResourceManager m_ResourceManager;

    internal static ResourceManager ResourceManager
    {
      get
      {
        if (m_ResourceManager == null)
          m_ResourceManager = new ResourceManager("CDPelteto.Properties.Resources", typeof(Resources).Assembly);
        return m_ResourceManager;
      }
    }
    internal static Bitmap newImg { get { return (Bitmap)ResourceManager.GetObject("newImg"); } }
    internal static Bitmap open { get { return (Bitmap)ResourceManager.GetObject("open"); } }
    internal static Bitmap save { get { return (Bitmap)ResourceManager.GetObject("save"); } }
    internal static Bitmap saveas { get { return (Bitmap)ResourceManager.GetObject("saveas"); } }
    internal static Bitmap print { get { return (Bitmap)ResourceManager.GetObject("print"); } }
    internal static Bitmap cut { get { return (Bitmap)ResourceManager.GetObject("cut"); } }
    internal static Bitmap copy { get { return (Bitmap)ResourceManager.GetObject("copy"); } }
    internal static Bitmap paste { get { return (Bitmap)ResourceManager.GetObject("paste"); } }
    internal static Bitmap help { get { return (Bitmap)ResourceManager.GetObject("help"); } }
    internal static Bitmap pelteto_logo_COLOR { get { return (Bitmap)ResourceManager.GetObject("pelteto_logo_COLOR"); } }
    internal static Bitmap left { get { return (Bitmap)ResourceManager.GetObject("left"); } }
    internal static Bitmap center { get { return (Bitmap)ResourceManager.GetObject("center"); } }
    internal static Bitmap right { get { return (Bitmap)ResourceManager.GetObject("right"); } }
  }
}
