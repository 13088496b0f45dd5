/*
 * Renders the print page into a bitmap by calling the window's private print-page handler. It then
 * measures where the dark pixels land. This checks that left, centered and right aligned lines sit
 * at the margins and the center, that a CD mark is drawn beside its own line only, and that the
 * printer offsets shift everything by their amounts.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Pelteto = CDPelteto.CDPelteto;

namespace CDPelteto.Tests
{
  public class PrintTests
  {
    private static Bitmap DrawPage(Pelteto form)
    {
      Bitmap page = new Bitmap(600, 400);
      using (Graphics graphics = Graphics.FromImage(page))
      {
        graphics.Clear(Color.White);
        PageSettings pageSettings = new PageSettings();
        // The margins run from 75 to 525 across and from 81 to 319 down on a 600 by 400 page, so
        // the margin center is x = 300.
        PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(75, 81, 450, 238), new Rectangle(0, 0, 600, 400), pageSettings);
        typeof(Pelteto).GetMethod("HandleDocumentPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
      }
      return page;
    }

    /// <summary>
    /// The dark pixels' bounds in the rows from top to bottom: left, right, top.
    /// </summary>
    private static int[] DarkBounds(Bitmap page, int top, int bottom)
    {
      // Starts at MaxValue, -1 and MaxValue, so a row range without dark pixels leaves these
      // values in place.
      int[] bounds = { int.MaxValue, -1, int.MaxValue };
      for (int y = top; y < bottom; y++)
        for (int x = 0; x < page.Width; x++)
          if (page.GetPixel(x, y).GetBrightness() < 0.5f)
          {
            bounds[0] = System.Math.Min(bounds[0], x);
            bounds[1] = System.Math.Max(bounds[1], x);
            bounds[2] = System.Math.Min(bounds[2], y);
          }
      return bounds;
    }

    [Fact]
    public void PagePlacesLinesByAlignmentWithTheirMarksAndShiftsThemByTheOffsets()
    {
      Pelteto.PrinterSettingsStruct before = Pelteto.PrinterSettings;
      try
      {
        Window.SetOffsets(0, 0);
        using (var form = Window.Open())
        {
          string[] alignments = { "leftButton", "centerButton", "rightButton" };
          for (int i = 0; i < 3; i++)
          {
            Window.Get<RichTextBox>(form, "richTextBox" + i).Text = "MMMMMMMM";
            Window.Get<Button>(form, alignments[i] + i).PerformClick();
          }
          Window.Get<CheckBox>(form, "cbCD0").Checked = true;
          Bitmap page = DrawPage(form);
          int[] left = DarkBounds(page, 0, 150);
          // Rows 40–80 and 87–127 below the first line's top hold the second and third lines.
          int[] center = DarkBounds(page, left[2] + 40, left[2] + 80);
          int[] right = DarkBounds(page, left[2] + 87, left[2] + 127);
          // The left edge must lie near the 75 margin, the centered line's midpoint near 300, and
          // the right edge near the 525 margin.
          Assert.InRange(left[0], 70, 85);
          Assert.InRange((center[0] + center[1]) / 2, 290, 310);
          Assert.InRange(right[1], 500, 525);
          Assert.NotEqual(Color.White.ToArgb(), page.GetPixel(552, left[2] + 4).ToArgb());
          Assert.Equal(Color.White.ToArgb(), page.GetPixel(552, center[2] + 4).ToArgb());

          Window.SetOffsets(0, 20);
          int[] moved = DarkBounds(DrawPage(form), 0, 150);
          // A y offset of 20 moves the top down by exactly 20 and leaves x unchanged.
          Assert.Equal(left[2] + 20, moved[2]);
          Assert.Equal(left[0], moved[0]);

          Window.SetOffsets(20, 0);
          Bitmap shifted = DrawPage(form);
          Assert.Equal(center[0] + 20, DarkBounds(shifted, left[2] + 40, left[2] + 80)[0]);
          Assert.Equal(right[1] + 20, DarkBounds(shifted, left[2] + 87, left[2] + 127)[1]);
          // An x offset of 20 moves the mark too, from 552 to 572.
          Assert.NotEqual(Color.White.ToArgb(), shifted.GetPixel(572, left[2] + 4).ToArgb());
        }
      }
      finally
      {
        Window.SetOffsets(before.xAdjust, before.yAdjust);
      }
    }
  }
}
