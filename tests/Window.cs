using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Pelteto = CDPelteto.CDPelteto;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CDPelteto.Tests
{
  /// <summary>
  /// The main window as Program.Main makes it, shown so that its Load runs, and its controls by name.
  /// </summary>
  static class Window
  {
    public static Pelteto Open(string fileName = null)
    {
      Pelteto form = fileName == null ? new Pelteto() : new Pelteto(fileName);
      // Showing the form and pumping messages lets Load run before tests read the controls.
      form.Show();
      Application.DoEvents();
      return form;
    }
    public static T Get<T>(Form form, string name)
    {
      // Controls are private fields read by name, so a wrong name gives a null field and a
      // NullReferenceException.
      return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
    /// <summary>
    /// Sets the printer offsets in the Advanced Settings dialog and closes it with OK or Cancel.
    /// </summary>
    public static void SetOffsets(int xAdjust, int yAdjust, string closeButton = "okButton")
    {
      using (var settings = new AdvancedSettings())
      {
        // PerformClick acts only on a button that can be selected, so the dialog is shown first.
        settings.Show();
        Get<NumericUpDown>(settings, "xAdjustNumericUpDown").Value = xAdjust;
        Get<NumericUpDown>(settings, "yAdjustNumericUpDown").Value = yAdjust;
        Get<Button>(settings, closeButton).PerformClick();
      }
    }
  }
}
