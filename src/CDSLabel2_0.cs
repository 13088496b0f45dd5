using System;
using System.Drawing;

namespace CDPelteto
{
  /// <summary>
  /// One line of a version 2 template: its RTF text, colour, font, track bar indent and media mark.
  /// The font is kept as its invariant string, as Mono's SoapFormatter reads a Font back without its style and unit.
  /// </summary>
  [Serializable]
  public class CDSLabel2_0
  {
    private string    m_LabelRichText = "";
    private Color     m_ForeColor;
    private string    m_Font;
    private int       m_TrackBar;
    private LabelType m_LabelType;

    public string LabelRichText
    {
      get { return m_LabelRichText; }
      set { m_LabelRichText = value; }
    }
    public Color ForeColor
    {
      get { return m_ForeColor; }
      set { m_ForeColor = value; }
    }
    public Font Font
    {
      get { return (Font)new FontConverter().ConvertFromInvariantString(m_Font); }
      set { m_Font = new FontConverter().ConvertToInvariantString(value); }
    }
    public int TrackBar
    {
      get { return m_TrackBar; }
      set { m_TrackBar = value; }
    }
    public LabelType LabelType
    {
      get { return m_LabelType; }
      set { m_LabelType = value; }
    }
  }
}
