namespace CDPelteto
{
  /// <summary>
  /// The media mark of a label line: the CD, DVD or BD image printed beside it, or none.
  /// </summary>
  public enum LabelType
  {
    None,
    CD,
    DVD,
    BD
  }
}
