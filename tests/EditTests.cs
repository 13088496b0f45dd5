/*
 * Drives line editing as a user would: the alignment buttons, the indent track bar, the media
 * check boxes, the edit menu's copy, cut and paste, and the help item through a browser stub found
 * on PATH. Controls are reached through private fields by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Pelteto = CDPelteto.CDPelteto;

namespace CDPelteto.Tests
{
  public class EditTests
  {
    /// <summary>
    /// Raises a control's event as a user's click or drag does, through its protected On... method.
    /// </summary>
    private static void Raise(Control control, string method)
    {
      // Calls the non-public method with EventArgs.Empty, so it fits only On... methods that take
      // a plain EventArgs.
      control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    private static void Click(Pelteto form, string menuItem)
    {
      Window.Get<ToolStripMenuItem>(form, menuItem).PerformClick();
    }

    [Fact]
    public void AlignmentIndentAndOneMarkPerLine()
    {
      using (var form = Window.Open())
      {
        RichTextBox line = Window.Get<RichTextBox>(form, "richTextBox1");
        line.Text = "Title";
        Window.Get<Button>(form, "rightButton1").PerformClick();
        // Right disables its own button and re-enables Left, so the disabled button marks the
        // line's current alignment.
        Assert.Equal(HorizontalAlignment.Right, line.SelectionAlignment);
        Assert.False(Window.Get<Button>(form, "rightButton1").Enabled);
        Assert.True(Window.Get<Button>(form, "leftButton1").Enabled);

        TrackBar trackBar = Window.Get<TrackBar>(form, "trackBar1");
        // A value of 3 must give four leading spaces and keep the right alignment.
        trackBar.Value = 3;
        Raise(trackBar, "OnScroll");
        Assert.Equal("    Title", line.Text);
        Assert.Equal(HorizontalAlignment.Right, line.SelectionAlignment);

        Raise(Window.Get<CheckBox>(form, "cbCD1"), "OnClick");
        Raise(Window.Get<CheckBox>(form, "cbDVD1"), "OnClick");
        Assert.True(Window.Get<CheckBox>(form, "cbDVD1").Checked);
        Assert.False(Window.Get<CheckBox>(form, "cbCD1").Checked);
      }
    }

    [Fact]
    public void CopyPasteAndCutFromTheEditMenu()
    {
      using (var form = Window.Open())
      {
        // Polls up to 50 times, 20 ms apart, for the window to become the active form before the
        // edit menu is used.
        for (int i = 0; i < 50 && Form.ActiveForm != form; i++)
        {
          form.Activate();
          Application.DoEvents();
          Thread.Sleep(20);
        }
        RichTextBox from = Window.Get<RichTextBox>(form, "richTextBox0");
        RichTextBox to = Window.Get<RichTextBox>(form, "richTextBox3");
        from.Text = "Music Mix";
        form.ActiveControl = from;
        from.Select(0, 5);
        Click(form, "copyToolStripMenuItem");
        form.ActiveControl = to;
        Click(form, "pasteToolStripMenuItem");
        Assert.Equal("Music", to.Text.TrimEnd('\n'));

        form.ActiveControl = from;
        from.SelectAll();
        Click(form, "cutToolStripMenuItem");
        Assert.Equal("", from.Text);
      }
    }

    [Fact]
    public void HelpOpensTheHelpPageInTheBrowser()
    {
      // The stubs folder, four levels above the test output, goes first on PATH, so its browser
      // stub runs and writes the address it receives to the IEXPLORE_LOG file.
      string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
      string log = Path.Combine(Path.GetTempPath(), "cdpelteto-iexplore.log");
      // Deleted so that the wait below ends only on this run's write.
      File.Delete(log);
      Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
      Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
      using (var form = Window.Open())
      {
        Click(form, "helpToolStripMenuItem1");
        // Waits up to 100 × 50 ms for the log, then 100 ms more so that its write can finish.
        for (int i = 0; i < 100 && !File.Exists(log); i++)
          Thread.Sleep(50);
        Thread.Sleep(100);
        Assert.Equal("www.disclabels.example/software_help", File.ReadAllText(log).Trim());
      }
    }
  }
}
