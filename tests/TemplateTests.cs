/*
 * Round-trips templates through the window. A saved version 2 template reopens with its text,
 * font, colour, indent and mark, and a version 1 array of CDSLabel opens with its texts. A plain
 * text file, or one holding another type, is reported in the status bar without being loaded. New
 * is checked to clear the lines and the status.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using Xunit;
using Pelteto = CDPelteto.CDPelteto;

namespace CDPelteto.Tests
{
  public class TemplateTests
  {
    /// <summary>
    /// A type that no template holds; it marks when a formatter creates it.
    /// </summary>
    [Serializable]
    public class Probe : ISerializable
    {
      /// <summary>
      /// Static, and set only by the deserialization constructor, so it shows whether a formatter
      /// built a Probe.
      /// </summary>
      public static bool Created;
      public Probe() { }
      protected Probe(SerializationInfo info, StreamingContext context) { Created = true; }
      public void GetObjectData(SerializationInfo info, StreamingContext context) { }
    }

    private static string NewPath(string name)
    {
      // Any file left from an earlier run is deleted, so each test starts without it.
      string path = Path.Combine(Path.GetTempPath(), "cdpelteto-" + name + ".cds");
      File.Delete(path);
      return path;
    }

    [Fact]
    public void SavedTemplateOpensWithItsLines()
    {
      string path = NewPath("save");
      using (var form = Window.Open())
      {
        // Set by reflection so that the Save item writes to the temporary path.
        typeof(Pelteto).GetField("m_SaveFileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, path);
        RichTextBox line = Window.Get<RichTextBox>(form, "richTextBox2");
        line.Text = "Holiday 2026";
        // Bold Arial 11 checks that the style survives, which CDSLabel2_0 keeps by storing the
        // font as an invariant string.
        line.Font = new Font("Arial", 11F, FontStyle.Bold);
        line.ForeColor = Color.Blue;
        Window.Get<TrackBar>(form, "trackBar2").Value = 7;
        Window.Get<CheckBox>(form, "cbDVD2").Checked = true;
        Window.Get<RichTextBox>(form, "richTextBox4").Text = "Disc 1";
        Window.Get<ToolStripMenuItem>(form, "saveToolStripMenuItem").PerformClick();
      }
      // Opened through the file-name constructor, as Program.Main does when it gets a first
      // argument.
      using (var form = Window.Open(path))
      {
        RichTextBox line = Window.Get<RichTextBox>(form, "richTextBox2");
        Assert.Equal("Holiday 2026", line.Text.TrimEnd('\n'));
        Assert.Equal(new Font("Arial", 11F, FontStyle.Bold), line.Font);
        Assert.Equal(Color.Blue.ToArgb(), line.ForeColor.ToArgb());
        Assert.Equal(7, Window.Get<TrackBar>(form, "trackBar2").Value);
        Assert.True(Window.Get<CheckBox>(form, "cbDVD2").Checked);
        Assert.False(Window.Get<CheckBox>(form, "cbCD2").Checked);
        Assert.Equal("Disc 1", Window.Get<RichTextBox>(form, "richTextBox4").Text.TrimEnd('\n'));
        // A line left untouched must come back empty.
        Assert.Equal("", Window.Get<RichTextBox>(form, "richTextBox0").Text.TrimEnd('\n'));
      }
    }

    [Fact]
    public void VersionOneTemplateOpensWithItsTexts()
    {
      string path = NewPath("version1");
      // Five CDSLabel items hold the RTF that a RichTextBox produces and are serialized directly
      // with SoapFormatter, giving a version 1 file.
      CDSLabel[] labels = new CDSLabel[5];
      for (int i = 0; i < labels.Length; i++)
      {
        RichTextBox richTextBox = new RichTextBox();
        richTextBox.Text = "Old line " + i;
        labels[i] = new CDSLabel();
        labels[i].LabelRichText = richTextBox.Rtf;
      }
      using (FileStream fileStream = File.Create(path))
        new SoapFormatter().Serialize(fileStream, labels);
      using (var form = Window.Open(path))
      {
        for (int i = 0; i < labels.Length; i++)
          Assert.Equal("Old line " + i, Window.Get<RichTextBox>(form, "richTextBox" + i).Text.TrimEnd('\n'));
      }
    }

    [Fact]
    public void FileThatIsNotATemplateIsReportedAndNotSavedOver()
    {
      string path = NewPath("text");
      File.WriteAllText(path, "not a template");
      using (var form = Window.Open(path))
      {
        // The text fails to parse as SOAP XML, and the status line shows the path followed by the
        // XML reader's message.
        Assert.StartsWith("Unable to open file: " + path + " Data at the root level", Window.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
        Assert.Equal("", Window.Get<RichTextBox>(form, "richTextBox0").Text);
        // The save name must stay empty, so the bad file does not become the save target.
        Assert.Equal("", Window.Get<string>(form, "m_SaveFileName"));
      }
    }

    [Fact]
    public void FileWithAnotherTypeIsRefusedBeforeItIsCreated()
    {
      string path = NewPath("probe");
      using (FileStream fileStream = File.Create(path))
        new SoapFormatter().Serialize(fileStream, new object[] { new Probe() });
      // Reset here because the static flag persists across tests in the same process.
      Probe.Created = false;
      using (var form = Window.Open(path))
      {
        Assert.StartsWith("Unable to open file: " + path, Window.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
        Assert.False(Probe.Created);
      }
    }

    [Fact]
    public void NewTemplateEmptiesTheLines()
    {
      using (var form = Window.Open())
      {
        Window.Get<RichTextBox>(form, "richTextBox0").Text = "Photos";
        Window.Get<RichTextBox>(form, "richTextBox3").Text = "2026";
        // New must empty all five lines, clear the status and disable Save As again.
        Window.Get<ToolStripMenuItem>(form, "newToolStripMenuItem").PerformClick();
        for (int i = 0; i < 5; i++)
          Assert.Equal("", Window.Get<RichTextBox>(form, "richTextBox" + i).Text.TrimEnd('\n'));
        Assert.Equal("", Window.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
        Assert.False(Window.Get<ToolStripMenuItem>(form, "saveAsToolStripMenuItem").Enabled);
      }
    }
  }
}
