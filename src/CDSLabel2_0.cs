using System;
using System.Drawing;

namespace CDPelteto
{
  /// <summary>
  /// One line of a version 2 template: its RTF text, colour, font, track bar indent and media mark.
  /// </summary>
  [Serializable]
  public class CDSLabel2_0
  {
    private string    m_LabelRichText = "";
    private Color     m_ForeColor;
    private Font      m_Font;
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
      get { return m_Font; }
      set { m_Font = value; }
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
