/*
 * Checks that a fresh window shows five empty lines, each left aligned, shown by a disabled left
 * button and an enabled center button, and that Save As starts disabled.
 */
using System.Windows.Forms;
using Xunit;

namespace CDPelteto.Tests
{
  public class StartTests
  {
    [Fact]
    public void OpensWithFiveEmptyLeftAlignedLines()
    {
      using (var form = Window.Open())
      {
        for (int i = 0; i < 5; i++)
        {
          Assert.Equal("", Window.Get<RichTextBox>(form, "richTextBox" + i).Text);
          Assert.False(Window.Get<Button>(form, "leftButton" + i).Enabled);
          Assert.True(Window.Get<Button>(form, "centerButton" + i).Enabled);
        }
        Assert.False(Window.Get<ToolStripMenuItem>(form, "saveAsToolStripMenuItem").Enabled);
      }
    }
  }
}
