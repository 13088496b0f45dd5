using System;

namespace CDPelteto
{
  /// <summary>
  /// One line of a version 1 template: its RTF text only.
  /// </summary>
  [Serializable]
  public class CDSLabel
  {
    private string m_LabelRichText = "";

    public string LabelRichText
    {
      get { return m_LabelRichText; }
      set { m_LabelRichText = value; }
    }
  }
}
