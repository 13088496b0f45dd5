/*
 * Checks that OK in the Advanced Settings dialog keeps the printer offsets for the next main
 * window and Cancel leaves them, and afterwards puts the old offsets back.
 */
using Xunit;
using Pelteto = CDPelteto.CDPelteto;

namespace CDPelteto.Tests
{
  public class AdvancedSettingsTests
  {
    [Fact]
    public void OkKeepsTheOffsetsForTheNextStartAndCancelLeavesThem()
    {
      Pelteto.PrinterSettingsStruct before = Pelteto.PrinterSettings;
      try
      {
        Window.SetOffsets(-15, 30);
        // The static settings are emptied first, so the asserts show that the constructor reloads
        // the stored offsets.
        Pelteto.PrinterSettings = new Pelteto.PrinterSettingsStruct();
        using (new Pelteto())
        {
          Assert.Equal(-15, Pelteto.PrinterSettings.xAdjust);
          Assert.Equal(30, Pelteto.PrinterSettings.yAdjust);
        }
        Window.SetOffsets(40, 50, "cancelButton");
        Assert.Equal(-15, Pelteto.PrinterSettings.xAdjust);
        using (new Pelteto())
          Assert.Equal(30, Pelteto.PrinterSettings.yAdjust);
      }
      finally
      {
        Window.SetOffsets(before.xAdjust, before.yAdjust);
      }
    }
  }
}
