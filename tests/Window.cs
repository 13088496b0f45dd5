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
      form.Show();
      Application.DoEvents();
      return form;
    }
    public static T Get<T>(Pelteto form, string name)
    {
      return (T)typeof(Pelteto).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
  }
}
