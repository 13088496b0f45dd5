/*
 * Shows the printer x and y offsets from CDPelteto.PrinterSettings in two spinners limited to
 * -600..600. On OK it stores the new values back there and serializes them with SoapFormatter to
 * UserSettings.set in the user's isolated store for this assembly.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;

namespace CDPelteto
{
  /// <summary>
  /// Sets the printer's x and y offsets, in hundredths of an inch, that the printed label is shifted by,
  /// and keeps them in isolated storage for the next start.
  /// </summary>
  public class AdvancedSettings : Form
  {
    private Label         xAdjustLabel;
    private Label         yAdjustLabel;
    private NumericUpDown xAdjustNumericUpDown;
    private NumericUpDown yAdjustNumericUpDown;
    private Button        okButton;
    private Button        cancelButton;

    private void InitializeComponent()
    {
      xAdjustLabel = new Label();
      yAdjustLabel = new Label();
      xAdjustNumericUpDown = new NumericUpDown();
      yAdjustNumericUpDown = new NumericUpDown();
      okButton = new Button();
      cancelButton = new Button();
      ((System.ComponentModel.ISupportInitialize)xAdjustNumericUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)yAdjustNumericUpDown).BeginInit();
      SuspendLayout();
      // xAdjustLabel
      xAdjustLabel.AutoSize = true;
      xAdjustLabel.Location = new Point(12, 16);
      xAdjustLabel.Name = "xAdjustLabel";
      xAdjustLabel.Size = new Size(140, 13);
      xAdjustLabel.TabIndex = 0;
      xAdjustLabel.Text = "Printer X Offset (1/100 in)";
      // xAdjustNumericUpDown
      xAdjustNumericUpDown.Location = new Point(170, 14);
      xAdjustNumericUpDown.Maximum = 600;
      xAdjustNumericUpDown.Minimum = -600;
      xAdjustNumericUpDown.Name = "xAdjustNumericUpDown";
      xAdjustNumericUpDown.Size = new Size(80, 20);
      xAdjustNumericUpDown.TabIndex = 1;
      // yAdjustLabel
      yAdjustLabel.AutoSize = true;
      yAdjustLabel.Location = new Point(12, 46);
      yAdjustLabel.Name = "yAdjustLabel";
      yAdjustLabel.Size = new Size(140, 13);
      yAdjustLabel.TabIndex = 2;
      yAdjustLabel.Text = "Printer Y Offset (1/100 in)";
      // yAdjustNumericUpDown
      yAdjustNumericUpDown.Location = new Point(170, 44);
      yAdjustNumericUpDown.Maximum = 600;
      yAdjustNumericUpDown.Minimum = -600;
      yAdjustNumericUpDown.Name = "yAdjustNumericUpDown";
      yAdjustNumericUpDown.Size = new Size(80, 20);
      yAdjustNumericUpDown.TabIndex = 3;
      // okButton
      okButton.DialogResult = DialogResult.OK;
      okButton.Location = new Point(94, 80);
      okButton.Name = "okButton";
      okButton.Size = new Size(75, 23);
      okButton.TabIndex = 4;
      okButton.Text = "OK";
      okButton.UseVisualStyleBackColor = true;
      okButton.Click += new EventHandler(HandleOkButtonClick);
      // cancelButton
      cancelButton.DialogResult = DialogResult.Cancel;
      cancelButton.Location = new Point(175, 80);
      cancelButton.Name = "cancelButton";
      cancelButton.Size = new Size(75, 23);
      cancelButton.TabIndex = 5;
      cancelButton.Text = "Cancel";
      cancelButton.UseVisualStyleBackColor = true;
      // AdvancedSettings
      AcceptButton = okButton;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = cancelButton;
      ClientSize = new Size(264, 115);
      Controls.Add(xAdjustLabel);
      Controls.Add(xAdjustNumericUpDown);
      Controls.Add(yAdjustLabel);
      Controls.Add(yAdjustNumericUpDown);
      Controls.Add(okButton);
      Controls.Add(cancelButton);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "AdvancedSettings";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Advanced Settings";
      ((System.ComponentModel.ISupportInitialize)xAdjustNumericUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)yAdjustNumericUpDown).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    public AdvancedSettings()
    {
      InitializeComponent();
      // These lines must follow InitializeComponent, because the spinner limits are set there; a
      // stored offset outside -600..600 makes the Value setter throw.
      xAdjustNumericUpDown.Value = CDPelteto.PrinterSettings.xAdjust;
      yAdjustNumericUpDown.Value = CDPelteto.PrinterSettings.yAdjust;
    }
    void HandleOkButtonClick(object sender, EventArgs e)
    {
      CDPelteto.PrinterSettingsStruct printerSettings = new CDPelteto.PrinterSettingsStruct();
      printerSettings.xAdjust = (int)xAdjustNumericUpDown.Value;
      printerSettings.yAdjust = (int)yAdjustNumericUpDown.Value;
      CDPelteto.PrinterSettings = printerSettings;
      IsolatedStorageFile root = IsolatedStorageFile.GetUserStoreForAssembly();
      // FileMode.Create replaces any earlier settings file.
      IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream("UserSettings.set", FileMode.Create, root);
      SoapFormatter soapFormatter = new SoapFormatter();
      soapFormatter.Serialize(fileStream, printerSettings);
      fileStream.Close();
      root.Close();
    }
  }
}
