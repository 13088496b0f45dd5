using System;
using System.Windows.Forms;

namespace CDPelteto
{
  static class Program
  {
    /// <summary>
    /// The program's start: a .cds template opened from the file manager comes as the first argument.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      if (args.Length > 0)
        Application.Run(new CDPelteto(args[0]));
      else
        Application.Run(new CDPelteto());
    }
  }
}
