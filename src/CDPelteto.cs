/*
 * A Windows Forms editor for five single-line rich-text labels. Each row has a font button, three
 * alignment buttons, a CD/DVD/BD check box set and a track bar that pads the text with leading
 * spaces. The Load handler gathers the designer controls into parallel lists indexed 0 to 4, so
 * each handler turns its sender into an index with IndexOf and then works on the same index in the
 * other lists. Templates are saved with SoapFormatter as a CDSLabel2_0 array and loaded either as
 * that array or as a CDSLabel array, and m_SaveFileName holds the current path. Printing draws
 * each row onto a 600 by 400 page, shifted by per-user offsets that the constructor reads from
 * isolated storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters.Soap;
using System.Diagnostics;
using System.IO.IsolatedStorage;

namespace CDPelteto
{
  public class CDPelteto : Form
  {
    /// <summary>
    /// Per-user print offsets. The struct is serializable so InitializePrinterSettings can read it
    /// back with SoapFormatter, and both fields are added to the page offsets in
    /// HandleDocumentPrintPage.
    /// </summary>
    [Serializable]
    public struct PrinterSettingsStruct
    {
      /// <summary>
      /// Added to the horizontal start of every printed row, in the page's display units; a
      /// negative value moves text left.
      /// </summary>
      public int xAdjust;
      /// <summary>
      /// Added to the vertical start of the first row; every later row moves with it because rows
      /// are stacked from that start.
      /// </summary>
      public int yAdjust;
    }
    private IContainer                    components;
    private MenuStrip                     menuStrip;
    private ToolStripMenuItem             fileToolStripMenuItem;
    private ToolStripMenuItem             newToolStripMenuItem;
    private ToolStripMenuItem             saveToolStripMenuItem;
    private ToolStripMenuItem             saveAsToolStripMenuItem;
    private ToolStripMenuItem             editToolStripMenuItem;
    private ToolStripMenuItem             helpToolStripMenuItem;
    private ToolStripMenuItem             cutToolStripMenuItem;
    private ToolStripMenuItem             copyToolStripMenuItem;
    private ToolStripMenuItem             pasteToolStripMenuItem;
    private ToolStripMenuItem             helpToolStripMenuItem1;
    private ToolStripMenuItem             printToolStripMenuItem;
    private ToolStripMenuItem             openTemplateToolStripMenuItem;
    private Label                         label0;
    private Label                         label1;
    private Label                         label2;
    private Label                         label3;
    private Label                         label4;
    private ToolStripSeparator            toolStripSeparator1;
    private ToolStripSeparator            toolStripSeparator2;
    private RichTextBox                   richTextBox0;
    private RichTextBox                   richTextBox1;
    private RichTextBox                   richTextBox2;
    private RichTextBox                   richTextBox3;
    private RichTextBox                   richTextBox4;
    private ColorDialog                   colorDialog;
    private FontDialog                    fontDialog;
    private PictureBox                    logoPictureBox;
    private Button                        fontButton0;
    private Button                        fontButton4;
    private Button                        fontButton3;
    private Button                        fontButton2;
    private Button                        fontButton1;
    private StatusStrip                   statusStrip;
    private ToolStripStatusLabel          statusLabel;
    private PrintDialog                   printDialog;
    private ContextMenuStrip              contextMenuStrip;
    private ToolStripMenuItem             contextCutMenuItem;
    private ToolStripMenuItem             contextCopyMenuItem;
    private ToolStripMenuItem             contextPasteMenuItem;
    private ToolStripMenuItem             SettingsToolStripMenuItem;
    private ToolStripMenuItem             AdvancedSettingsToolStripMenuItem;
    private Button                        leftButton0;
    private Button                        centerButton0;
    private Button                        rightButton0;
    private Button                        rightButton1;
    private Button                        centerButton1;
    private Button                        leftButton1;
    private Button                        rightButton2;
    private Button                        centerButton2;
    private Button                        leftButton2;
    private Button                        rightButton3;
    private Button                        centerButton3;
    private Button                        leftButton3;
    private Button                        rightButton4;
    private Button                        centerButton4;
    private Button                        leftButton4;
    private ToolTip                       cdsToolTip;
    private CheckBox                      cbCD0;
    private CheckBox                      cbCD1;
    private CheckBox                      cbCD2;
    private CheckBox                      cbCD3;
    private CheckBox                      cbCD4;
    private CheckBox                      cbDVD0;
    private CheckBox                      cbDVD1;
    private CheckBox                      cbDVD2;
    private CheckBox                      cbDVD3;
    private CheckBox                      cbDVD4;
    private CheckBox                      cbBD0;
    private CheckBox                      cbBD1;
    private CheckBox                      cbBD2;
    private CheckBox                      cbBD3;
    private CheckBox                      cbBD4;
    private TrackBar                      trackBar0;
    private TrackBar                      trackBar1;
    private TrackBar                      trackBar2;
    private TrackBar                      trackBar3;
    private TrackBar                      trackBar4;
    /// <summary>
    /// An empty string means the template has no file yet. In that state Save shows a dialog and
    /// Print names the job "New File".
    /// </summary>
    private string                        m_SaveFileName = "";
    /// <summary>
    /// This list and the other control lists stay empty until HandleCDPeltetoLoad fills them. Index
    /// i in every list refers to the same row.
    /// </summary>
    private List<RichTextBox>             m_RichTextBoxes = new List<RichTextBox>();       
    private List<Button>                  m_FontButtons = new List<Button>();
    /// <summary>
    /// Labels in the older template format. Only their LabelRichText is read, and only when a
    /// template is loaded or the form loads.
    /// </summary>
    private CDSLabel[]                    m_CdsLabels = new CDSLabel[5];
    /// <summary>
    /// Buffer for the newer format. SaveLabelsToFile refills it from the controls before each save,
    /// and it is replaced when a newer-format template is loaded.
    /// </summary>
    private CDSLabel2_0[]                 m_CdsLabels2_0 = new CDSLabel2_0[5];
    private List<Button>                  m_LeftButtons = new List<Button>();
    private List<Button>                  m_RightButtons = new List<Button>();
    private List<Button>                  m_CenterButtons = new List<Button>();
    /// <summary>
    /// Static, so every instance of the form shares one set of offsets, reached through the
    /// PrinterSettings property.
    /// </summary>
    private static PrinterSettingsStruct  m_PrinterSettings;
    private List<CheckBox>                m_CDCheckboxes = new List<CheckBox>();
    private List<CheckBox>                m_DVDCheckboxes = new List<CheckBox>();
    private List<CheckBox>                m_BDCheckboxes = new List<CheckBox>();
    private List<TrackBar>                m_TrackBars = new List<TrackBar>();

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds, places and wires every control with layout suspended until the end. The rich text
    /// boxes are single-line with at most 512 characters. The track bars run from 0 to 120, and the
    /// font dialog offers sizes up to 12 points.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CDPelteto));
      menuStrip = new MenuStrip();
      fileToolStripMenuItem = new ToolStripMenuItem();
      newToolStripMenuItem = new ToolStripMenuItem();
      openTemplateToolStripMenuItem = new ToolStripMenuItem();
      toolStripSeparator1 = new ToolStripSeparator();
      saveToolStripMenuItem = new ToolStripMenuItem();
      saveAsToolStripMenuItem = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      printToolStripMenuItem = new ToolStripMenuItem();
      editToolStripMenuItem = new ToolStripMenuItem();
      cutToolStripMenuItem = new ToolStripMenuItem();
      copyToolStripMenuItem = new ToolStripMenuItem();
      pasteToolStripMenuItem = new ToolStripMenuItem();
      SettingsToolStripMenuItem = new ToolStripMenuItem();
      AdvancedSettingsToolStripMenuItem = new ToolStripMenuItem();
      helpToolStripMenuItem = new ToolStripMenuItem();
      helpToolStripMenuItem1 = new ToolStripMenuItem();
      label0 = new Label();
      label1 = new Label();
      label2 = new Label();
      label3 = new Label();
      label4 = new Label();
      richTextBox0 = new RichTextBox();
      contextMenuStrip = new ContextMenuStrip(components);
      contextCutMenuItem = new ToolStripMenuItem();
      contextCopyMenuItem = new ToolStripMenuItem();
      contextPasteMenuItem = new ToolStripMenuItem();
      richTextBox1 = new RichTextBox();
      richTextBox2 = new RichTextBox();
      richTextBox3 = new RichTextBox();
      richTextBox4 = new RichTextBox();
      colorDialog = new ColorDialog();
      fontDialog = new FontDialog();
      logoPictureBox = new PictureBox();
      fontButton0 = new Button();
      fontButton4 = new Button();
      fontButton3 = new Button();
      fontButton2 = new Button();
      fontButton1 = new Button();
      statusStrip = new StatusStrip();
      statusLabel = new ToolStripStatusLabel();
      printDialog = new PrintDialog();
      leftButton0 = new Button();
      centerButton0 = new Button();
      rightButton0 = new Button();
      rightButton1 = new Button();
      centerButton1 = new Button();
      leftButton1 = new Button();
      rightButton2 = new Button();
      centerButton2 = new Button();
      leftButton2 = new Button();
      rightButton3 = new Button();
      centerButton3 = new Button();
      leftButton3 = new Button();
      rightButton4 = new Button();
      centerButton4 = new Button();
      leftButton4 = new Button();
      cdsToolTip = new ToolTip(components);
      cbCD0 = new CheckBox();
      cbCD1 = new CheckBox();
      cbCD2 = new CheckBox();
      cbCD3 = new CheckBox();
      cbCD4 = new CheckBox();
      cbDVD0 = new CheckBox();
      cbDVD1 = new CheckBox();
      cbDVD2 = new CheckBox();
      cbDVD3 = new CheckBox();
      cbDVD4 = new CheckBox();
      cbBD0 = new CheckBox();
      cbBD1 = new CheckBox();
      cbBD2 = new CheckBox();
      cbBD3 = new CheckBox();
      cbBD4 = new CheckBox();
      trackBar0 = new TrackBar();
      trackBar1 = new TrackBar();
      trackBar2 = new TrackBar();
      trackBar3 = new TrackBar();
      trackBar4 = new TrackBar();
      menuStrip.SuspendLayout();
      contextMenuStrip.SuspendLayout();
      ((ISupportInitialize)logoPictureBox).BeginInit();
      statusStrip.SuspendLayout();
      ((ISupportInitialize)trackBar0).BeginInit();
      ((ISupportInitialize)trackBar1).BeginInit();
      ((ISupportInitialize)trackBar2).BeginInit();
      ((ISupportInitialize)trackBar3).BeginInit();
      ((ISupportInitialize)trackBar4).BeginInit();
      SuspendLayout();
      // menuStrip
      menuStrip.BackgroundImageLayout = ImageLayout.None;
      menuStrip.Items.AddRange(new ToolStripItem[] {
        fileToolStripMenuItem,
        editToolStripMenuItem,
        SettingsToolStripMenuItem,
        helpToolStripMenuItem});
      menuStrip.Location = new Point(0, 0);
      menuStrip.Name = "menuStrip";
      menuStrip.Size = new Size(784, 24);
      menuStrip.TabIndex = 0;
      menuStrip.Text = "menuStrip1";
      // fileToolStripMenuItem
      fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        newToolStripMenuItem,
        openTemplateToolStripMenuItem,
        toolStripSeparator1,
        saveToolStripMenuItem,
        saveAsToolStripMenuItem,
        toolStripSeparator2,
        printToolStripMenuItem});
      fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      fileToolStripMenuItem.Size = new Size(37, 20);
      fileToolStripMenuItem.Text = "File";
      // newToolStripMenuItem
      newToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.newImg;
      newToolStripMenuItem.Name = "newToolStripMenuItem";
      newToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
      newToolStripMenuItem.Size = new Size(199, 22);
      newToolStripMenuItem.Text = "New Template";
      newToolStripMenuItem.Click += new EventHandler(HandleNewToolStripMenuItemClick);
      // openTemplateToolStripMenuItem
      openTemplateToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.open;
      openTemplateToolStripMenuItem.Name = "openTemplateToolStripMenuItem";
      openTemplateToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
      openTemplateToolStripMenuItem.Size = new Size(199, 22);
      openTemplateToolStripMenuItem.Text = "Open Template";
      openTemplateToolStripMenuItem.Click += new EventHandler(HandleOpenTemplateToolStripMenuItemClick);
      // toolStripSeparator1
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new Size(196, 6);
      // saveToolStripMenuItem
      saveToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.save;
      saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      saveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
      saveToolStripMenuItem.Size = new Size(199, 22);
      saveToolStripMenuItem.Text = "Save Template";
      saveToolStripMenuItem.Click += new EventHandler(SaveToolStripMenuItem_Click);
      // saveAsToolStripMenuItem
      saveAsToolStripMenuItem.Enabled = false;
      saveAsToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.saveas;
      saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
      saveAsToolStripMenuItem.Size = new Size(199, 22);
      saveAsToolStripMenuItem.Text = "Save Template As...";
      saveAsToolStripMenuItem.Click += new EventHandler(SaveAsToolStripMenuItem_Click);
      // toolStripSeparator2
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new Size(196, 6);
      // printToolStripMenuItem
      printToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.print;
      printToolStripMenuItem.Name = "printToolStripMenuItem";
      printToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
      printToolStripMenuItem.Size = new Size(199, 22);
      printToolStripMenuItem.Text = "Print";
      printToolStripMenuItem.Click += new EventHandler(HandlePrintToolStripMenuItemClick);
      // editToolStripMenuItem
      editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        cutToolStripMenuItem,
        copyToolStripMenuItem,
        pasteToolStripMenuItem});
      editToolStripMenuItem.Name = "editToolStripMenuItem";
      editToolStripMenuItem.Size = new Size(39, 20);
      editToolStripMenuItem.Text = "Edit";
      // cutToolStripMenuItem
      cutToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.cut;
      cutToolStripMenuItem.Name = "cutToolStripMenuItem";
      cutToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.X;
      cutToolStripMenuItem.Size = new Size(144, 22);
      cutToolStripMenuItem.Text = "Cut";
      cutToolStripMenuItem.Click += new EventHandler(HandleCutToolStripMenuItemClick);
      // copyToolStripMenuItem
      copyToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.copy;
      copyToolStripMenuItem.Name = "copyToolStripMenuItem";
      copyToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
      copyToolStripMenuItem.Size = new Size(144, 22);
      copyToolStripMenuItem.Text = "Copy";
      copyToolStripMenuItem.Click += new EventHandler(HandleCopyToolStripMenuItemClick);
      // pasteToolStripMenuItem
      pasteToolStripMenuItem.Image = global::CDPelteto.Properties.Resources.paste;
      pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
      pasteToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
      pasteToolStripMenuItem.Size = new Size(144, 22);
      pasteToolStripMenuItem.Text = "Paste";
      pasteToolStripMenuItem.Click += new EventHandler(HandlePasteToolStripMenuItemClick);
      // SettingsToolStripMenuItem
      SettingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        AdvancedSettingsToolStripMenuItem});
      SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
      SettingsToolStripMenuItem.Size = new Size(61, 20);
      SettingsToolStripMenuItem.Text = "Settings";
      // AdvancedSettingsToolStripMenuItem
      AdvancedSettingsToolStripMenuItem.Name = "AdvancedSettingsToolStripMenuItem";
      AdvancedSettingsToolStripMenuItem.Size = new Size(172, 22);
      AdvancedSettingsToolStripMenuItem.Text = "Advanced Settings";
      AdvancedSettingsToolStripMenuItem.Click += new EventHandler(AdvancedSettingsToolStripMenuItem_Click);
      // helpToolStripMenuItem
      helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        helpToolStripMenuItem1});
      helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      helpToolStripMenuItem.Size = new Size(44, 20);
      helpToolStripMenuItem.Text = "Help";
      // helpToolStripMenuItem1
      helpToolStripMenuItem1.Image = global::CDPelteto.Properties.Resources.help;
      helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
      helpToolStripMenuItem1.ShortcutKeys = Keys.F1;
      helpToolStripMenuItem1.Size = new Size(118, 22);
      helpToolStripMenuItem1.Text = "Help";
      helpToolStripMenuItem1.Click += new EventHandler(HandleHelpToolStripMenuItemClick);
      // label0
      label0.AutoSize = true;
      label0.Location = new Point(12, 133);
      label0.Name = "label0";
      label0.Size = new Size(42, 13);
      label0.TabIndex = 1;
      label0.Text = "Label 1";
      // label1
      label1.AutoSize = true;
      label1.Location = new Point(12, 184);
      label1.Name = "label1";
      label1.Size = new Size(42, 13);
      label1.TabIndex = 2;
      label1.Text = "Label 2";
      // label2
      label2.AutoSize = true;
      label2.Location = new Point(12, 244);
      label2.Name = "label2";
      label2.Size = new Size(42, 13);
      label2.TabIndex = 3;
      label2.Text = "Label 3";
      // label3
      label3.AutoSize = true;
      label3.Location = new Point(12, 304);
      label3.Name = "label3";
      label3.Size = new Size(42, 13);
      label3.TabIndex = 4;
      label3.Text = "Label 4";
      // label4
      label4.AutoSize = true;
      label4.Location = new Point(12, 364);
      label4.Name = "label4";
      label4.Size = new Size(42, 13);
      label4.TabIndex = 5;
      label4.Text = "Label 5";
      // richTextBox0
      richTextBox0.ContextMenuStrip = contextMenuStrip;
      richTextBox0.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBox0.Location = new Point(102, 129);
      richTextBox0.MaxLength = 512;
      richTextBox0.Multiline = false;
      richTextBox0.Name = "richTextBox0";
      richTextBox0.Size = new Size(366, 20);
      richTextBox0.TabIndex = 2;
      richTextBox0.Text = "";
      richTextBox0.WordWrap = false;
      // contextMenuStrip
      contextMenuStrip.Items.AddRange(new ToolStripItem[] {
        contextCutMenuItem,
        contextCopyMenuItem,
        contextPasteMenuItem});
      contextMenuStrip.Name = "contextMenuStrip";
      contextMenuStrip.Size = new Size(103, 70);
      // contextCutMenuItem
      contextCutMenuItem.Image = (Image)resources.GetObject("contextCutMenuItem.Image");
      contextCutMenuItem.Name = "contextCutMenuItem";
      contextCutMenuItem.Size = new Size(102, 22);
      contextCutMenuItem.Text = "Cut";
      contextCutMenuItem.Click += new EventHandler(HandleCutToolStripMenuItemClick);
      // contextCopyMenuItem
      contextCopyMenuItem.Image = (Image)resources.GetObject("contextCopyMenuItem.Image");
      contextCopyMenuItem.Name = "contextCopyMenuItem";
      contextCopyMenuItem.Size = new Size(102, 22);
      contextCopyMenuItem.Text = "Copy";
      contextCopyMenuItem.Click += new EventHandler(HandleCopyToolStripMenuItemClick);
      // contextPasteMenuItem
      contextPasteMenuItem.Image = (Image)resources.GetObject("contextPasteMenuItem.Image");
      contextPasteMenuItem.Name = "contextPasteMenuItem";
      contextPasteMenuItem.Size = new Size(102, 22);
      contextPasteMenuItem.Text = "Paste";
      contextPasteMenuItem.Click += new EventHandler(HandlePasteToolStripMenuItemClick);
      // richTextBox1
      richTextBox1.ContextMenuStrip = contextMenuStrip;
      richTextBox1.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBox1.Location = new Point(102, 180);
      richTextBox1.MaxLength = 512;
      richTextBox1.Multiline = false;
      richTextBox1.Name = "richTextBox1";
      richTextBox1.Size = new Size(366, 20);
      richTextBox1.TabIndex = 6;
      richTextBox1.Text = "";
      // richTextBox2
      richTextBox2.ContextMenuStrip = contextMenuStrip;
      richTextBox2.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBox2.Location = new Point(102, 240);
      richTextBox2.MaxLength = 512;
      richTextBox2.Multiline = false;
      richTextBox2.Name = "richTextBox2";
      richTextBox2.Size = new Size(366, 20);
      richTextBox2.TabIndex = 10;
      richTextBox2.Text = "";
      // richTextBox3
      richTextBox3.ContextMenuStrip = contextMenuStrip;
      richTextBox3.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBox3.Location = new Point(102, 300);
      richTextBox3.MaxLength = 512;
      richTextBox3.Multiline = false;
      richTextBox3.Name = "richTextBox3";
      richTextBox3.Size = new Size(366, 20);
      richTextBox3.TabIndex = 14;
      richTextBox3.Text = "";
      // richTextBox4
      richTextBox4.ContextMenuStrip = contextMenuStrip;
      richTextBox4.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBox4.Location = new Point(102, 360);
      richTextBox4.MaxLength = 512;
      richTextBox4.Multiline = false;
      richTextBox4.Name = "richTextBox4";
      richTextBox4.Size = new Size(366, 20);
      richTextBox4.TabIndex = 17;
      richTextBox4.Text = "";
      // fontDialog
      fontDialog.AllowVerticalFonts = false;
      fontDialog.FontMustExist = true;
      fontDialog.MaxSize = 12;
      fontDialog.ShowColor = true;
      // logoPictureBox
      logoPictureBox.Image = global::CDPelteto.Properties.Resources.pelteto_logo_COLOR;
      logoPictureBox.Location = new Point(0, 15);
      logoPictureBox.Name = "logoPictureBox";
      logoPictureBox.Size = new Size(790, 85);
      logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
      logoPictureBox.TabIndex = 36;
      logoPictureBox.TabStop = false;
      logoPictureBox.Click += new EventHandler(logoPictureBox_Click);
      // fontButton0
      fontButton0.FlatAppearance.BorderSize = 0;
      fontButton0.FlatStyle = FlatStyle.Flat;
      fontButton0.Image = (Image)resources.GetObject("fontButton0.Image");
      fontButton0.Location = new Point(68, 126);
      fontButton0.Name = "fontButton0";
      fontButton0.Size = new Size(28, 27);
      fontButton0.TabIndex = 1;
      cdsToolTip.SetToolTip(fontButton0, "Label 1 Font");
      fontButton0.UseVisualStyleBackColor = true;
      fontButton0.Click += new EventHandler(HandleFontButtonClick);
      // fontButton4
      fontButton4.FlatAppearance.BorderSize = 0;
      fontButton4.FlatStyle = FlatStyle.Flat;
      fontButton4.Image = (Image)resources.GetObject("fontButton4.Image");
      fontButton4.Location = new Point(68, 357);
      fontButton4.Name = "fontButton4";
      fontButton4.Size = new Size(28, 27);
      fontButton4.TabIndex = 16;
      cdsToolTip.SetToolTip(fontButton4, "Label 5 Font");
      fontButton4.UseVisualStyleBackColor = true;
      fontButton4.Click += new EventHandler(HandleFontButtonClick);
      // fontButton3
      fontButton3.FlatAppearance.BorderSize = 0;
      fontButton3.FlatStyle = FlatStyle.Flat;
      fontButton3.Image = (Image)resources.GetObject("fontButton3.Image");
      fontButton3.Location = new Point(68, 297);
      fontButton3.Name = "fontButton3";
      fontButton3.Size = new Size(28, 27);
      fontButton3.TabIndex = 13;
      cdsToolTip.SetToolTip(fontButton3, "Label 4 Font");
      fontButton3.UseVisualStyleBackColor = true;
      fontButton3.Click += new EventHandler(HandleFontButtonClick);
      // fontButton2
      fontButton2.FlatAppearance.BorderSize = 0;
      fontButton2.FlatStyle = FlatStyle.Flat;
      fontButton2.Image = (Image)resources.GetObject("fontButton2.Image");
      fontButton2.Location = new Point(68, 237);
      fontButton2.Name = "fontButton2";
      fontButton2.Size = new Size(28, 27);
      fontButton2.TabIndex = 9;
      cdsToolTip.SetToolTip(fontButton2, "Label 3 Font");
      fontButton2.UseVisualStyleBackColor = true;
      fontButton2.Click += new EventHandler(HandleFontButtonClick);
      // fontButton1
      fontButton1.FlatAppearance.BorderSize = 0;
      fontButton1.FlatStyle = FlatStyle.Flat;
      fontButton1.Image = (Image)resources.GetObject("fontButton1.Image");
      fontButton1.Location = new Point(68, 177);
      fontButton1.Name = "fontButton1";
      fontButton1.Size = new Size(28, 27);
      fontButton1.TabIndex = 5;
      cdsToolTip.SetToolTip(fontButton1, "Label 2 Font");
      fontButton1.UseVisualStyleBackColor = true;
      fontButton1.Click += new EventHandler(HandleFontButtonClick);
      // statusStrip
      statusStrip.Items.AddRange(new ToolStripItem[] {
        statusLabel});
      statusStrip.Location = new Point(0, 404);
      statusStrip.Name = "statusStrip";
      statusStrip.Size = new Size(784, 22);
      statusStrip.SizingGrip = false;
      statusStrip.TabIndex = 37;
      statusStrip.Text = "statusStrip";
      // statusLabel
      statusLabel.BackColor = Color.Transparent;
      statusLabel.Name = "statusLabel";
      statusLabel.Size = new Size(0, 17);
      // leftButton0
      leftButton0.FlatAppearance.BorderSize = 0;
      leftButton0.FlatStyle = FlatStyle.Flat;
      leftButton0.Image = global::CDPelteto.Properties.Resources.left;
      leftButton0.Location = new Point(474, 126);
      leftButton0.Name = "leftButton0";
      leftButton0.Size = new Size(28, 27);
      leftButton0.TabIndex = 38;
      cdsToolTip.SetToolTip(leftButton0, "Left Align Label 1");
      leftButton0.UseVisualStyleBackColor = true;
      leftButton0.Click += new EventHandler(HandleLeftButtonClick);
      // centerButton0
      centerButton0.FlatAppearance.BorderSize = 0;
      centerButton0.FlatStyle = FlatStyle.Flat;
      centerButton0.Image = global::CDPelteto.Properties.Resources.center;
      centerButton0.Location = new Point(508, 126);
      centerButton0.Name = "centerButton0";
      centerButton0.Size = new Size(28, 27);
      centerButton0.TabIndex = 39;
      cdsToolTip.SetToolTip(centerButton0, "Center Align Label 1");
      centerButton0.UseVisualStyleBackColor = true;
      centerButton0.Click += new EventHandler(HandleCenterButtonClick);
      // rightButton0
      rightButton0.FlatAppearance.BorderSize = 0;
      rightButton0.FlatStyle = FlatStyle.Flat;
      rightButton0.Image = global::CDPelteto.Properties.Resources.right;
      rightButton0.Location = new Point(542, 126);
      rightButton0.Name = "rightButton0";
      rightButton0.Size = new Size(28, 27);
      rightButton0.TabIndex = 40;
      cdsToolTip.SetToolTip(rightButton0, "Right Align Label 1");
      rightButton0.UseVisualStyleBackColor = true;
      rightButton0.Click += new EventHandler(HandleRightButtonClick);
      // rightButton1
      rightButton1.FlatAppearance.BorderSize = 0;
      rightButton1.FlatStyle = FlatStyle.Flat;
      rightButton1.Image = global::CDPelteto.Properties.Resources.right;
      rightButton1.Location = new Point(542, 177);
      rightButton1.Name = "rightButton1";
      rightButton1.Size = new Size(28, 27);
      rightButton1.TabIndex = 43;
      cdsToolTip.SetToolTip(rightButton1, "Right Align Label 2");
      rightButton1.UseVisualStyleBackColor = true;
      rightButton1.Click += new EventHandler(HandleRightButtonClick);
      // centerButton1
      centerButton1.FlatAppearance.BorderSize = 0;
      centerButton1.FlatStyle = FlatStyle.Flat;
      centerButton1.Image = global::CDPelteto.Properties.Resources.center;
      centerButton1.Location = new Point(508, 177);
      centerButton1.Name = "centerButton1";
      centerButton1.Size = new Size(28, 27);
      centerButton1.TabIndex = 42;
      cdsToolTip.SetToolTip(centerButton1, "Center Align Label 2");
      centerButton1.UseVisualStyleBackColor = true;
      centerButton1.Click += new EventHandler(HandleCenterButtonClick);
      // leftButton1
      leftButton1.FlatAppearance.BorderSize = 0;
      leftButton1.FlatStyle = FlatStyle.Flat;
      leftButton1.Image = global::CDPelteto.Properties.Resources.left;
      leftButton1.Location = new Point(474, 177);
      leftButton1.Name = "leftButton1";
      leftButton1.Size = new Size(28, 27);
      leftButton1.TabIndex = 41;
      cdsToolTip.SetToolTip(leftButton1, "Left Align Label 2");
      leftButton1.UseVisualStyleBackColor = true;
      leftButton1.Click += new EventHandler(HandleLeftButtonClick);
      // rightButton2
      rightButton2.FlatAppearance.BorderSize = 0;
      rightButton2.FlatStyle = FlatStyle.Flat;
      rightButton2.Image = global::CDPelteto.Properties.Resources.right;
      rightButton2.Location = new Point(542, 237);
      rightButton2.Name = "rightButton2";
      rightButton2.Size = new Size(28, 27);
      rightButton2.TabIndex = 46;
      cdsToolTip.SetToolTip(rightButton2, "Right Align Label 3");
      rightButton2.UseVisualStyleBackColor = true;
      rightButton2.Click += new EventHandler(HandleRightButtonClick);
      // centerButton2
      centerButton2.FlatAppearance.BorderSize = 0;
      centerButton2.FlatStyle = FlatStyle.Flat;
      centerButton2.Image = global::CDPelteto.Properties.Resources.center;
      centerButton2.Location = new Point(508, 237);
      centerButton2.Name = "centerButton2";
      centerButton2.Size = new Size(28, 27);
      centerButton2.TabIndex = 45;
      cdsToolTip.SetToolTip(centerButton2, "Center Align Label 3");
      centerButton2.UseVisualStyleBackColor = true;
      centerButton2.Click += new EventHandler(HandleCenterButtonClick);
      // leftButton2
      leftButton2.FlatAppearance.BorderSize = 0;
      leftButton2.FlatStyle = FlatStyle.Flat;
      leftButton2.Image = global::CDPelteto.Properties.Resources.left;
      leftButton2.Location = new Point(474, 237);
      leftButton2.Name = "leftButton2";
      leftButton2.Size = new Size(28, 27);
      leftButton2.TabIndex = 44;
      cdsToolTip.SetToolTip(leftButton2, "Left Align Label 3");
      leftButton2.UseVisualStyleBackColor = true;
      leftButton2.Click += new EventHandler(HandleLeftButtonClick);
      // rightButton3
      rightButton3.FlatAppearance.BorderSize = 0;
      rightButton3.FlatStyle = FlatStyle.Flat;
      rightButton3.Image = global::CDPelteto.Properties.Resources.right;
      rightButton3.Location = new Point(542, 297);
      rightButton3.Name = "rightButton3";
      rightButton3.Size = new Size(28, 27);
      rightButton3.TabIndex = 49;
      cdsToolTip.SetToolTip(rightButton3, "Right Align Label 4");
      rightButton3.UseVisualStyleBackColor = true;
      rightButton3.Click += new EventHandler(HandleRightButtonClick);
      // centerButton3
      centerButton3.FlatAppearance.BorderSize = 0;
      centerButton3.FlatStyle = FlatStyle.Flat;
      centerButton3.Image = global::CDPelteto.Properties.Resources.center;
      centerButton3.Location = new Point(508, 297);
      centerButton3.Name = "centerButton3";
      centerButton3.Size = new Size(28, 27);
      centerButton3.TabIndex = 48;
      cdsToolTip.SetToolTip(centerButton3, "Center Align Label 4");
      centerButton3.UseVisualStyleBackColor = true;
      centerButton3.Click += new EventHandler(HandleCenterButtonClick);
      // leftButton3
      leftButton3.FlatAppearance.BorderSize = 0;
      leftButton3.FlatStyle = FlatStyle.Flat;
      leftButton3.Image = global::CDPelteto.Properties.Resources.left;
      leftButton3.Location = new Point(474, 297);
      leftButton3.Name = "leftButton3";
      leftButton3.Size = new Size(28, 27);
      leftButton3.TabIndex = 47;
      cdsToolTip.SetToolTip(leftButton3, "Left Align Label 4");
      leftButton3.UseVisualStyleBackColor = true;
      leftButton3.Click += new EventHandler(HandleLeftButtonClick);
      // rightButton4
      rightButton4.FlatAppearance.BorderSize = 0;
      rightButton4.FlatStyle = FlatStyle.Flat;
      rightButton4.Image = global::CDPelteto.Properties.Resources.right;
      rightButton4.Location = new Point(542, 357);
      rightButton4.Name = "rightButton4";
      rightButton4.Size = new Size(28, 27);
      rightButton4.TabIndex = 52;
      cdsToolTip.SetToolTip(rightButton4, "Right Align Label 5");
      rightButton4.UseVisualStyleBackColor = true;
      rightButton4.Click += new EventHandler(HandleRightButtonClick);
      // centerButton4
      centerButton4.FlatAppearance.BorderSize = 0;
      centerButton4.FlatStyle = FlatStyle.Flat;
      centerButton4.Image = global::CDPelteto.Properties.Resources.center;
      centerButton4.Location = new Point(508, 357);
      centerButton4.Name = "centerButton4";
      centerButton4.Size = new Size(28, 27);
      centerButton4.TabIndex = 51;
      cdsToolTip.SetToolTip(centerButton4, "Center Align Label 5");
      centerButton4.UseVisualStyleBackColor = true;
      centerButton4.Click += new EventHandler(HandleCenterButtonClick);
      // leftButton4
      leftButton4.FlatAppearance.BorderSize = 0;
      leftButton4.FlatStyle = FlatStyle.Flat;
      leftButton4.Image = global::CDPelteto.Properties.Resources.left;
      leftButton4.Location = new Point(474, 357);
      leftButton4.Name = "leftButton4";
      leftButton4.Size = new Size(28, 27);
      leftButton4.TabIndex = 50;
      cdsToolTip.SetToolTip(leftButton4, "Left Align Label 5");
      leftButton4.UseVisualStyleBackColor = true;
      leftButton4.Click += new EventHandler(HandleLeftButtonClick);
      // cbCD0
      cbCD0.AutoSize = true;
      cbCD0.Location = new Point(608, 133);
      cbCD0.Name = "cbCD0";
      cbCD0.Size = new Size(41, 17);
      cbCD0.TabIndex = 53;
      cbCD0.Text = "CD";
      cbCD0.UseVisualStyleBackColor = true;
      cbCD0.Click += new EventHandler(HandleCDCheckBoxClick);
      // cbCD1
      cbCD1.AutoSize = true;
      cbCD1.Location = new Point(608, 184);
      cbCD1.Name = "cbCD1";
      cbCD1.Size = new Size(41, 17);
      cbCD1.TabIndex = 54;
      cbCD1.Text = "CD";
      cbCD1.UseVisualStyleBackColor = true;
      cbCD1.Click += new EventHandler(HandleCDCheckBoxClick);
      // cbCD2
      cbCD2.AutoSize = true;
      cbCD2.Location = new Point(608, 244);
      cbCD2.Name = "cbCD2";
      cbCD2.Size = new Size(41, 17);
      cbCD2.TabIndex = 55;
      cbCD2.Text = "CD";
      cbCD2.UseVisualStyleBackColor = true;
      cbCD2.Click += new EventHandler(HandleCDCheckBoxClick);
      // cbCD3
      cbCD3.AutoSize = true;
      cbCD3.Location = new Point(608, 304);
      cbCD3.Name = "cbCD3";
      cbCD3.Size = new Size(41, 17);
      cbCD3.TabIndex = 56;
      cbCD3.Text = "CD";
      cbCD3.UseVisualStyleBackColor = true;
      cbCD3.Click += new EventHandler(HandleCDCheckBoxClick);
      // cbCD4
      cbCD4.AutoSize = true;
      cbCD4.Location = new Point(608, 364);
      cbCD4.Name = "cbCD4";
      cbCD4.Size = new Size(41, 17);
      cbCD4.TabIndex = 57;
      cbCD4.Text = "CD";
      cbCD4.UseVisualStyleBackColor = true;
      cbCD4.Click += new EventHandler(HandleCDCheckBoxClick);
      // cbDVD0
      cbDVD0.AutoSize = true;
      cbDVD0.Location = new Point(667, 133);
      cbDVD0.Name = "cbDVD0";
      cbDVD0.Size = new Size(49, 17);
      cbDVD0.TabIndex = 58;
      cbDVD0.Text = "DVD";
      cbDVD0.UseVisualStyleBackColor = true;
      cbDVD0.Click += new EventHandler(HandleDVDCheckBoxClick);
      // cbDVD1
      cbDVD1.AutoSize = true;
      cbDVD1.Location = new Point(667, 184);
      cbDVD1.Name = "cbDVD1";
      cbDVD1.Size = new Size(49, 17);
      cbDVD1.TabIndex = 59;
      cbDVD1.Text = "DVD";
      cbDVD1.UseVisualStyleBackColor = true;
      cbDVD1.Click += new EventHandler(HandleDVDCheckBoxClick);
      // cbDVD2
      cbDVD2.AutoSize = true;
      cbDVD2.Location = new Point(667, 244);
      cbDVD2.Name = "cbDVD2";
      cbDVD2.Size = new Size(49, 17);
      cbDVD2.TabIndex = 60;
      cbDVD2.Text = "DVD";
      cbDVD2.UseVisualStyleBackColor = true;
      cbDVD2.Click += new EventHandler(HandleDVDCheckBoxClick);
      // cbDVD3
      cbDVD3.AutoSize = true;
      cbDVD3.Location = new Point(667, 304);
      cbDVD3.Name = "cbDVD3";
      cbDVD3.Size = new Size(49, 17);
      cbDVD3.TabIndex = 61;
      cbDVD3.Text = "DVD";
      cbDVD3.UseVisualStyleBackColor = true;
      cbDVD3.Click += new EventHandler(HandleDVDCheckBoxClick);
      // cbDVD4
      cbDVD4.AutoSize = true;
      cbDVD4.Location = new Point(667, 364);
      cbDVD4.Name = "cbDVD4";
      cbDVD4.Size = new Size(49, 17);
      cbDVD4.TabIndex = 62;
      cbDVD4.Text = "DVD";
      cbDVD4.UseVisualStyleBackColor = true;
      cbDVD4.Click += new EventHandler(HandleDVDCheckBoxClick);
      // cbBD0
      cbBD0.AutoSize = true;
      cbBD0.Location = new Point(732, 133);
      cbBD0.Name = "cbBD0";
      cbBD0.Size = new Size(41, 17);
      cbBD0.TabIndex = 63;
      cbBD0.Text = "BD";
      cbBD0.UseVisualStyleBackColor = true;
      cbBD0.Click += new EventHandler(HandleBDCheckBoxClick);
      // cbBD1
      cbBD1.AutoSize = true;
      cbBD1.Location = new Point(732, 184);
      cbBD1.Name = "cbBD1";
      cbBD1.Size = new Size(41, 17);
      cbBD1.TabIndex = 64;
      cbBD1.Text = "BD";
      cbBD1.UseVisualStyleBackColor = true;
      cbBD1.Click += new EventHandler(HandleBDCheckBoxClick);
      // cbBD2
      cbBD2.AutoSize = true;
      cbBD2.Location = new Point(732, 244);
      cbBD2.Name = "cbBD2";
      cbBD2.Size = new Size(41, 17);
      cbBD2.TabIndex = 65;
      cbBD2.Text = "BD";
      cbBD2.UseVisualStyleBackColor = true;
      cbBD2.Click += new EventHandler(HandleBDCheckBoxClick);
      // cbBD3
      cbBD3.AutoSize = true;
      cbBD3.Location = new Point(732, 304);
      cbBD3.Name = "cbBD3";
      cbBD3.Size = new Size(41, 17);
      cbBD3.TabIndex = 66;
      cbBD3.Text = "BD";
      cbBD3.UseVisualStyleBackColor = true;
      cbBD3.Click += new EventHandler(HandleBDCheckBoxClick);
      // cbBD4
      cbBD4.AutoSize = true;
      cbBD4.Location = new Point(732, 364);
      cbBD4.Name = "cbBD4";
      cbBD4.Size = new Size(41, 17);
      cbBD4.TabIndex = 67;
      cbBD4.Text = "BD";
      cbBD4.UseVisualStyleBackColor = true;
      cbBD4.Click += new EventHandler(HandleBDCheckBoxClick);
      // trackBar0
      trackBar0.LargeChange = 1;
      trackBar0.Location = new Point(96, 108);
      trackBar0.Maximum = 120;
      trackBar0.Name = "trackBar0";
      trackBar0.Size = new Size(379, 45);
      trackBar0.TabIndex = 68;
      trackBar0.TickStyle = TickStyle.None;
      trackBar0.Scroll += new EventHandler(HandleTrackBarScroll);
      // trackBar1
      trackBar1.LargeChange = 1;
      trackBar1.Location = new Point(96, 159);
      trackBar1.Maximum = 120;
      trackBar1.Name = "trackBar1";
      trackBar1.Size = new Size(379, 45);
      trackBar1.TabIndex = 69;
      trackBar1.TickStyle = TickStyle.None;
      trackBar1.Scroll += new EventHandler(HandleTrackBarScroll);
      // trackBar2
      trackBar2.LargeChange = 1;
      trackBar2.Location = new Point(96, 219);
      trackBar2.Maximum = 120;
      trackBar2.Name = "trackBar2";
      trackBar2.Size = new Size(379, 45);
      trackBar2.TabIndex = 70;
      trackBar2.TickStyle = TickStyle.None;
      trackBar2.Scroll += new EventHandler(HandleTrackBarScroll);
      // trackBar3
      trackBar3.LargeChange = 1;
      trackBar3.Location = new Point(96, 279);
      trackBar3.Maximum = 120;
      trackBar3.Name = "trackBar3";
      trackBar3.Size = new Size(379, 45);
      trackBar3.TabIndex = 71;
      trackBar3.TickStyle = TickStyle.None;
      trackBar3.Scroll += new EventHandler(HandleTrackBarScroll);
      // trackBar4
      trackBar4.LargeChange = 1;
      trackBar4.Location = new Point(96, 339);
      trackBar4.Maximum = 120;
      trackBar4.Name = "trackBar4";
      trackBar4.Size = new Size(379, 45);
      trackBar4.TabIndex = 72;
      trackBar4.TickStyle = TickStyle.None;
      trackBar4.Scroll += new EventHandler(HandleTrackBarScroll);
      // CDPelteto
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.White;
      ClientSize = new Size(784, 426);
      Controls.Add(cbBD0);
      Controls.Add(cbBD4);
      Controls.Add(cbDVD0);
      Controls.Add(cbBD3);
      Controls.Add(cbBD2);
      Controls.Add(cbBD1);
      Controls.Add(cbDVD4);
      Controls.Add(cbCD0);
      Controls.Add(cbDVD3);
      Controls.Add(cbDVD2);
      Controls.Add(cbDVD1);
      Controls.Add(cbCD4);
      Controls.Add(rightButton0);
      Controls.Add(cbCD3);
      Controls.Add(cbCD2);
      Controls.Add(cbCD1);
      Controls.Add(rightButton4);
      Controls.Add(statusStrip);
      Controls.Add(centerButton4);
      Controls.Add(leftButton4);
      Controls.Add(rightButton3);
      Controls.Add(centerButton3);
      Controls.Add(leftButton3);
      Controls.Add(rightButton2);
      Controls.Add(centerButton2);
      Controls.Add(leftButton2);
      Controls.Add(rightButton1);
      Controls.Add(centerButton1);
      Controls.Add(leftButton1);
      Controls.Add(centerButton0);
      Controls.Add(leftButton0);
      Controls.Add(fontButton0);
      Controls.Add(fontButton1);
      Controls.Add(richTextBox0);
      Controls.Add(fontButton2);
      Controls.Add(fontButton3);
      Controls.Add(fontButton4);
      Controls.Add(richTextBox4);
      Controls.Add(label0);
      Controls.Add(richTextBox3);
      Controls.Add(richTextBox2);
      Controls.Add(richTextBox1);
      Controls.Add(label4);
      Controls.Add(menuStrip);
      Controls.Add(label3);
      Controls.Add(label2);
      Controls.Add(label1);
      Controls.Add(logoPictureBox);
      Controls.Add(trackBar0);
      Controls.Add(trackBar1);
      Controls.Add(trackBar4);
      Controls.Add(trackBar2);
      Controls.Add(trackBar3);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      Icon = (Icon)resources.GetObject("$this.Icon");
      MainMenuStrip = menuStrip;
      MaximizeBox = false;
      Name = "CDPelteto";
      Text = "CD Pelteto";
      cdsToolTip.SetToolTip(this, "Right Align Label 1");
      Load += new EventHandler(HandleCDPeltetoLoad);
      menuStrip.ResumeLayout(false);
      menuStrip.PerformLayout();
      contextMenuStrip.ResumeLayout(false);
      ((ISupportInitialize)logoPictureBox).EndInit();
      statusStrip.ResumeLayout(false);
      statusStrip.PerformLayout();
      ((ISupportInitialize)trackBar0).EndInit();
      ((ISupportInitialize)trackBar1).EndInit();
      ((ISupportInitialize)trackBar2).EndInit();
      ((ISupportInitialize)trackBar3).EndInit();
      ((ISupportInitialize)trackBar4).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    public CDPelteto()
    {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //
      InitializeComponent();
      // Reads the offsets after the controls exist. The row lists are still empty at this point
      // and are only filled when the form's Load event fires.
      InitializePrinterSettings();
    }
    /// <summary>
    /// For when a cds template is clicked on in explorer and this form is opened with the filename
    /// as a parameter
    /// </summary>
    public CDPelteto(string fileName)
    {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //

      InitializeComponent();
      InitializePrinterSettings();
      // Only the path is stored here; HandleCDPeltetoLoad opens it once the row lists have been
      // built.
      m_SaveFileName = fileName;
    }
    
    /// <summary>
    /// Because the struct is a value type, a caller has to assign a whole new struct to change an
    /// offset. HandleDocumentPrintPage reads the struct again on every page.
    /// </summary>
    public static PrinterSettingsStruct PrinterSettings
    {
      get { return m_PrinterSettings; }
      set { m_PrinterSettings = value; }
    }
    void SaveToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // With no path yet, the dialog chooses one. The file is written only if the user confirms
      // the dialog.
      if (m_SaveFileName.Length == 0)
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Filter = "CD Pelteto Template|*.cds";
        saveFileDialog.Title = "Save a Template";
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
          m_SaveFileName = saveFileDialog.FileName;
          SaveLabelsToFile();
        }
        statusLabel.Text = "Editing: " + m_SaveFileName;
        saveAsToolStripMenuItem.Enabled = true;
      }
      else
      {
        SaveLabelsToFile();
      }
    }
    /// <summary>
    /// If the dialog is cancelled, the old path is kept and the status line is rewritten with it.
    /// </summary>
    void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.Filter = "CD Pelteto Template|*.cds";
      saveFileDialog.Title = "Save " + m_SaveFileName + " As ...";
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        m_SaveFileName = saveFileDialog.FileName;
        SaveLabelsToFile();
      }
      statusLabel.Text = "Editing: " + m_SaveFileName;
    }
    /// <summary>
    /// Copies each row's RTF, colour, font, track bar value and media type into m_CdsLabels2_0,
    /// then serializes the whole five-element array. The loop runs to the array length, so every
    /// control list must already hold five entries.
    /// </summary>
    private void SaveLabelsToFile()
    {
      int i;
      // FileMode.Create truncates an existing template before the new data is written.
      FileStream fileStream = File.Open(m_SaveFileName, FileMode.Create);

      for(i = 0; i < m_CdsLabels2_0.Length; i++)
      {
        m_CdsLabels2_0[i].LabelRichText = m_RichTextBoxes[i].Rtf;
        m_CdsLabels2_0[i].ForeColor = m_RichTextBoxes[i].ForeColor;
        m_CdsLabels2_0[i].Font = m_RichTextBoxes[i].Font;
        m_CdsLabels2_0[i].TrackBar = m_TrackBars[i].Value;
        m_CdsLabels2_0[i].LabelType = GetLabelTypeByIndex(i);
      }

      SoapFormatter soapFormatter = new SoapFormatter();
      soapFormatter.Serialize(fileStream, m_CdsLabels2_0);
      fileStream.Close();
    }
    /// <summary>
    /// Resets each row's text and its alignment buttons, and gives each row a fresh old-format
    /// label object. Check boxes, track bars and fonts keep their values.
    /// </summary>
    void HandleNewToolStripMenuItemClick(object sender, EventArgs e)
    {
      m_SaveFileName = "";
      int i;
      for (i = 0; i < m_CdsLabels.Length; i++)
      {
        ClearDataBindingsFromControls(i);
				// Run after the text is cleared. It clicks the button that matches the box's
				// current alignment, so the button states agree with the box again.
				SetAlignment(i);
        m_CdsLabels[i] = new CDSLabel();
      }
 
      statusLabel.Text = "";
      saveAsToolStripMenuItem.Enabled = false;
    }
    /// <summary>
    /// Acts on the focused control of the active form. The type-name check only lets a control
    /// whose runtime type is exactly RichTextBox through.
    /// </summary>
    void HandleCutToolStripMenuItemClick(object sender, EventArgs e)
    {
      Control control = Form.ActiveForm.ActiveControl;
      if (control.GetType().Name != "RichTextBox")
        return;
      RichTextBox richTextBox = (RichTextBox)control;
      if (richTextBox.SelectedText.Equals("")) return;
      // Puts the selection on the clipboard as RTF so its fonts and colours survive a paste.
      // Passing true keeps the data on the clipboard after the program exits.
      DataObject dObj = new DataObject(DataFormats.Rtf, richTextBox.SelectedRtf);
      Clipboard.SetDataObject(dObj, true);
      richTextBox.SelectedText = "";
    }
    void HandleCopyToolStripMenuItemClick(object sender, EventArgs e)
    {
      Control control = Form.ActiveForm.ActiveControl;
      if (control.GetType().Name != "RichTextBox")
        return;
      RichTextBox richTextBox = (RichTextBox)control;
      if (richTextBox.SelectedText.Equals("")) return;
      DataObject dObj = new DataObject(DataFormats.Rtf, richTextBox.SelectedRtf);
      Clipboard.SetDataObject(dObj, true);
      
    }
    /// <summary>
    /// RTF on the clipboard is preferred over plain text, and empty strings change nothing. Any
    /// failure, such as a clipboard object that is not a DataObject, is shown in a message box
    /// instead of being thrown.
    /// </summary>
    void HandlePasteToolStripMenuItemClick(object sender, EventArgs e)
    {
      Control control = Form.ActiveForm.ActiveControl;
      if (control.GetType().Name != "RichTextBox")
        return;
      RichTextBox richTextBox = (RichTextBox)control;
      try
      {
        DataObject dObj = (DataObject)Clipboard.GetDataObject();
        if (dObj.GetDataPresent(DataFormats.Rtf))
        {
          string rtfString = (string)dObj.GetData(DataFormats.Rtf);
          if(!rtfString.Equals(""))
            richTextBox.SelectedRtf = rtfString;
          
        }
        else if (dObj.GetDataPresent(DataFormats.Text))
        {
          string textString = (string)dObj.GetData(DataFormats.Text);
          if(!textString.Equals(""))
            richTextBox.SelectedText = textString;
        }
      }
      catch(Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
     
      
    }
    /// <summary>
    /// Starts an external browser process on the help page.
    /// </summary>
    void HandleHelpToolStripMenuItemClick(object sender, EventArgs e)
    {
      Process.Start ("IEXPLORE.EXE", "www.disclabels.example/software_help");
    }
    /// <summary>
    /// A cancelled dialog falls through to the status update with the previous path. A failed load
    /// reports the error, clears the path and returns before the status can be overwritten.
    /// </summary>
    void HandleOpenTemplateToolStripMenuItemClick(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter = "CD Pelteto Template|*.cds";
      openFileDialog.Title = "Load a Template";
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        m_SaveFileName = openFileDialog.FileName;
        try
        {
          LoadLabelsFromFile();
        }
        catch(Exception ex)
        {
          statusLabel.Text = "Unable to open file: " + m_SaveFileName + " " + ex.Message;
          m_SaveFileName = "";
          return;
        }
        
      }
      statusLabel.Text = "Editing: " + m_SaveFileName;
      saveAsToolStripMenuItem.Enabled = true;
    }
    /// <summary>
    /// Every row's text is cleared before deserializing, so a failed read leaves the boxes empty.
    /// The TemplateBinder is assigned as the formatter's Binder, which resolves the type names
    /// stored in the file.
    /// </summary>
    private void LoadLabelsFromFile()
    {
      int i;
      FileStream fileStream = File.OpenRead(m_SaveFileName);
      SoapFormatter soapFormatter = new SoapFormatter();
      soapFormatter.Binder = new TemplateBinder();
      for (i = 0; i < m_CdsLabels.Length; i++)
      {
        ClearDataBindingsFromControls(i);
      }
      
      // The type of the first element picks the format. An empty array would throw here, and both
      // callers catch that exception.
      object[] cdsLabels = (object[])soapFormatter.Deserialize(fileStream);
      fileStream.Close();
      if (cdsLabels[0].GetType() == typeof(CDSLabel))
      {
        // The older format carries no media type or track bar data, so all check boxes are cleared
        // and all track bars are set to zero.
        m_CdsLabels = (CDSLabel[])cdsLabels;
        for (i = 0; i < m_CdsLabels.Length; i++)
        {
          AddDataBindingsToControls(i);
          SetAlignment(i);
          ClearAllLabelTypeCheckBoxes();
          SetAllTrackBars(0);
        }
      }
      else
      {
        // The first Deserialize call consumed the stream, so the file is opened again and read as
        // the newer array type.
        fileStream = File.OpenRead(m_SaveFileName);
        m_CdsLabels2_0 = (CDSLabel2_0[])soapFormatter.Deserialize(fileStream);
        fileStream.Close();
        for (i = 0; i < m_CdsLabels2_0.Length; i++)
        {
          ClearDataBindingsFromControls(i);
          m_RichTextBoxes[i].Rtf = m_CdsLabels2_0[i].LabelRichText;
          m_RichTextBoxes[i].Font = m_CdsLabels2_0[i].Font;
          m_RichTextBoxes[i].ForeColor = m_CdsLabels2_0[i].ForeColor;
          SetAlignment(i);
          // A saved value outside 0 to 120 makes TrackBar.Value throw. The exception reaches the
          // caller's catch block.
          m_TrackBars[i].Value = m_CdsLabels2_0[i].TrackBar;
          SetLabelTypeByIndex(i, m_CdsLabels2_0[i].LabelType);
        }
      }
    }
		/// <summary>
		/// Reads the alignment of the box's current selection and clicks the matching button. The
		/// click applies that alignment again and updates which button is disabled. Only one branch
		/// fires, because each click sets the same alignment that was just tested.
		/// </summary>
		private void SetAlignment(int index)
		{
      if(m_RichTextBoxes[index].SelectionAlignment == HorizontalAlignment.Left)
      {
        m_LeftButtons[index].PerformClick();
      }
      if(m_RichTextBoxes[index].SelectionAlignment == HorizontalAlignment.Center)
      {
        m_CenterButtons[index].PerformClick();
        
      }
      if(m_RichTextBoxes[index].SelectionAlignment == HorizontalAlignment.Right)
      {
        m_RightButtons[index].PerformClick();
      }
		}
    void HandlePrintToolStripMenuItemClick(object sender, EventArgs e)
    {
      PrintDocument printDoc = new PrintDocument();
      // PaperSize and Margins use hundredths of an inch, so this is a 6 by 4 inch page with 0.75
      // inch side margins and 0.81 inch top and bottom margins.
      printDoc.DefaultPageSettings.PaperSize = new PaperSize("CD Pelteto Label", 600, 400);
      printDoc.DefaultPageSettings.Margins = new Margins(75, 75, 81, 81);

      if (m_SaveFileName.Length == 0)
        printDoc.DocumentName = "New File";
      else
        printDoc.DocumentName = m_SaveFileName;
      printDoc.PrintPage += new PrintPageEventHandler(HandleDocumentPrintPage);
      printDialog.Document = printDoc;
      DialogResult result = printDialog.ShowDialog();
      if(result == DialogResult.OK)  
        printDoc.Print();
    }
    /// <summary>
    /// Draws all five rows on one page. The three media images are loaded from embedded resources
    /// each time a page prints. Only each box's plain Text is drawn, using the box's overall Font
    /// and ForeColor, so formatting applied to a selection does not appear on paper.
    /// </summary>
    void HandleDocumentPrintPage(object sender, PrintPageEventArgs e)
    {
      e.PageSettings.PaperSize = new PaperSize("CD Pelteto Label", 600, 400);
      e.PageSettings.Margins = new Margins(75, 75, 81, 81);
      Stream cdStream = this.GetType().Assembly.GetManifestResourceStream("CDPelteto.image.mediaCDVector.wmf");
      Stream dvdStream = this.GetType().Assembly.GetManifestResourceStream("CDPelteto.image.mediaDVDVector.wmf");
      Stream bdStream = this.GetType().Assembly.GetManifestResourceStream("CDPelteto.image.mediaBDVector.wmf");
      Image cdImage = Image.FromStream(cdStream);
      Image dvdImage = Image.FromStream(dvdStream);
      Image bdImage = Image.FromStream(bdStream);
      // On a printer the Display unit is a hundredth of an inch, which matches the margin values
      // above.
      e.Graphics.PageUnit = GraphicsUnit.Display;

      // Drawing starts at the printable area, so subtracting the hard margin puts text 0.75 inch
      // from the paper edge. For example, a hard margin of 25 and an xAdjust of 3 give 75 - 25 + 3
      // = 53.
      int xOffset = 75 - (int)e.PageSettings.HardMarginX;
      int yOffset = 81 - (int)e.PageSettings.HardMarginY;
      xOffset += PrinterSettings.xAdjust;
      yOffset += PrinterSettings.yAdjust;
      // Leaves a further fixed gap above the first row. With a hard margin of 20 and a yAdjust of
      // 0, the first row is at 81 - 20 + 31 = 92.
      yOffset += 31;
      // The text column is 450 units wide. Alignment is worked out within it, and media icons go
      // 12 units past its right edge.
      int width = 450;
      for (int i = 0; i < m_RichTextBoxes.Count; i++)
      {
        Size s = TextRenderer.MeasureText(m_RichTextBoxes[i].Text, m_RichTextBoxes[i].Font);
        if (m_RichTextBoxes[i].SelectionAlignment == HorizontalAlignment.Left)
        {
          int x = xOffset;
          e.Graphics.DrawString(m_RichTextBoxes[i].Text, m_RichTextBoxes[i].Font, new SolidBrush(m_RichTextBoxes[i].ForeColor), new Point(x, yOffset));
        }
        else if (m_RichTextBoxes[i].SelectionAlignment == HorizontalAlignment.Center)
        {
          // Centres the measured text in the column. For example, text 100 wide with an xOffset of
          // 53 starts at 53 + 225 - 50 = 228.
          int x = xOffset + (width / 2) - (s.Width / 2);
          e.Graphics.DrawString(m_RichTextBoxes[i].Text, m_RichTextBoxes[i].Font, new SolidBrush(m_RichTextBoxes[i].ForeColor), new Point(x, yOffset));
        }
        else if (m_RichTextBoxes[i].SelectionAlignment == HorizontalAlignment.Right)
        {
          // Right-aligns the text. With the same numbers it starts at 53 + 450 - 100 = 403.
          int x = xOffset + width - s.Width;
          e.Graphics.DrawString(m_RichTextBoxes[i].Text, m_RichTextBoxes[i].Font, new SolidBrush(m_RichTextBoxes[i].ForeColor), new Point(x, yOffset));
        }

        // All three icons share one position. The check box handlers keep at most one of them
        // checked per row.
        if (m_CDCheckboxes[i].Checked)
          e.Graphics.DrawImage(cdImage, xOffset + width + 12, yOffset - 1, 30, 14);
        if (m_DVDCheckboxes[i].Checked)
          e.Graphics.DrawImage(dvdImage, xOffset + width + 12, yOffset - 1, 30, 14);
        if (m_BDCheckboxes[i].Checked)
          e.Graphics.DrawImage(bdImage, xOffset + width + 12, yOffset - 1, 30, 14);
        

        // Rows are 47 units apart, so from 92 the five rows print at 92, 139, 186, 233 and 280.
        yOffset += 47;
      }
    }
    void HandleFontButtonClick(object sender, EventArgs e)
		{
      int labelIndex = m_FontButtons.IndexOf((Button)sender);
      ShowFontDialog(labelIndex);
    }
    /// <summary>
    /// Starts the dialog from the box's current font and colour. If text is selected, the choice
    /// applies to the selection only; otherwise it becomes the whole box's Font and ForeColor,
    /// which printing and saving use.
    /// </summary>
    private void ShowFontDialog(int labelIndex)
    {
      fontDialog.Font = m_RichTextBoxes[labelIndex].Font;
      fontDialog.Color = m_RichTextBoxes[labelIndex].ForeColor;
      fontDialog.AllowVerticalFonts = true;
      if (fontDialog.ShowDialog() == DialogResult.OK)
      {
        if (m_RichTextBoxes[labelIndex].SelectedText.Length > 0)
        {
          m_RichTextBoxes[labelIndex].SelectionFont = fontDialog.Font;
          m_RichTextBoxes[labelIndex].SelectionColor = fontDialog.Color;
        }
        else
        {
          m_RichTextBoxes[labelIndex].Font = fontDialog.Font;
          m_RichTextBoxes[labelIndex].ForeColor = fontDialog.Color;
        }

      }
    }
    /// <summary>
    /// Fills the row lists in row order. Every IndexOf lookup in the handlers relies on this order
    /// matching across the lists.
    /// </summary>
    void HandleCDPeltetoLoad(object sender, EventArgs e)
    {
      m_RichTextBoxes.Add(richTextBox0);
      m_RichTextBoxes.Add(richTextBox1);
      m_RichTextBoxes.Add(richTextBox2);
      m_RichTextBoxes.Add(richTextBox3);
      m_RichTextBoxes.Add(richTextBox4);
      m_FontButtons.Add(fontButton0);
      m_FontButtons.Add(fontButton1);
      m_FontButtons.Add(fontButton2);
      m_FontButtons.Add(fontButton3);
      m_FontButtons.Add(fontButton4);
      m_LeftButtons.Add(leftButton0);
      m_LeftButtons.Add(leftButton1);
      m_LeftButtons.Add(leftButton2);
      m_LeftButtons.Add(leftButton3);
      m_LeftButtons.Add(leftButton4);
      m_CenterButtons.Add(centerButton0);
      m_CenterButtons.Add(centerButton1);
      m_CenterButtons.Add(centerButton2);
      m_CenterButtons.Add(centerButton3);
      m_CenterButtons.Add(centerButton4);
      m_RightButtons.Add(rightButton0);
      m_RightButtons.Add(rightButton1);
      m_RightButtons.Add(rightButton2);
      m_RightButtons.Add(rightButton3);
      m_RightButtons.Add(rightButton4);
      m_CDCheckboxes.Add(cbCD0);
      m_CDCheckboxes.Add(cbCD1);
      m_CDCheckboxes.Add(cbCD2);
      m_CDCheckboxes.Add(cbCD3);
      m_CDCheckboxes.Add(cbCD4);
      m_DVDCheckboxes.Add(cbDVD0);
      m_DVDCheckboxes.Add(cbDVD1);
      m_DVDCheckboxes.Add(cbDVD2);
      m_DVDCheckboxes.Add(cbDVD3);
      m_DVDCheckboxes.Add(cbDVD4);
      m_BDCheckboxes.Add(cbBD0);
      m_BDCheckboxes.Add(cbBD1);
      m_BDCheckboxes.Add(cbBD2);
      m_BDCheckboxes.Add(cbBD3);
      m_BDCheckboxes.Add(cbBD4);
      m_TrackBars.Add(trackBar0);
      m_TrackBars.Add(trackBar1);
      m_TrackBars.Add(trackBar2);
      m_TrackBars.Add(trackBar3);
      m_TrackBars.Add(trackBar4);
      for (int i = 0; i < m_CdsLabels.Length; i++)
      {
        m_CdsLabels[i] = new CDSLabel();
        m_CdsLabels2_0[i] = new CDSLabel2_0();
        AddDataBindingsToControls(i);
        // Clicking the left button gives each new row left alignment and leaves only that button
        // disabled, which HandleTrackBarScroll reads later.
        m_LeftButtons[i].PerformClick();
      }
      // Set only by the constructor that takes a file name. Load errors go to the status bar and
      // clear the path.
      if (m_SaveFileName.Length > 0)
      {
        try
        {
          LoadLabelsFromFile();
        }
        catch(Exception ex)
        {
          statusLabel.Text = "Unable to open file: " + m_SaveFileName + " " + ex.Message;
          m_SaveFileName = "";
        }
      }
    }
    /// <summary>
    /// Copies the label's RTF into the box once. Later edits in the box are not written back to
    /// m_CdsLabels.
    /// </summary>
    private void AddDataBindingsToControls(int labelIndex)
    {
      
      m_RichTextBoxes[labelIndex].Rtf = m_CdsLabels[labelIndex].LabelRichText;
      
    }
    private void ClearDataBindingsFromControls(int labelIndex)
    {
      m_RichTextBoxes[labelIndex].Rtf = "";
    }
    /// <summary>
    /// Opens the settings dialog modally; this method waits until the dialog closes.
    /// </summary>
    private void AdvancedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      AdvancedSettings settingsDialog = new AdvancedSettings();
      settingsDialog.ShowDialog();
    }
    /// <summary>
    /// Reads the offsets from UserSettings.set in the user's isolated store for this assembly. Any
    /// failure, such as a missing file or unreadable content, falls back to zero offsets. The
    /// finally block closes both the stream and the store.
    /// </summary>
    private void InitializePrinterSettings()
    {
      IsolatedStorageFileStream fileStream = null;
      IsolatedStorageFile root = IsolatedStorageFile.GetUserStoreForAssembly();
      SoapFormatter soapFormatter = new SoapFormatter();
      try
      {
        fileStream = new IsolatedStorageFileStream("UserSettings.set", FileMode.Open, root);
        m_PrinterSettings = (PrinterSettingsStruct)soapFormatter.Deserialize(fileStream);
      }
      catch (Exception)
      {
        m_PrinterSettings = new PrinterSettingsStruct();
        m_PrinterSettings.xAdjust = 0;
        m_PrinterSettings.yAdjust = 0;
      }
      finally
      {
        if (fileStream != null)
          fileStream.Close();
        if (root != null)
          root.Close();
      }
    }
    /// <summary>
    /// Exactly one of a row's three alignment buttons is disabled at a time, and that button
    /// records the row's alignment.
    /// </summary>
    void HandleLeftButtonClick(object sender, EventArgs e)
		{
      int index = m_LeftButtons.IndexOf((Button)sender);
      m_RichTextBoxes[index].SelectionAlignment = HorizontalAlignment.Left;
      m_LeftButtons[index].Enabled = false;
      m_CenterButtons[index].Enabled = true;
      m_RightButtons[index].Enabled = true;
    }
    void HandleCenterButtonClick(object sender, EventArgs e)
		{
      int index = m_CenterButtons.IndexOf((Button)sender);
      m_RichTextBoxes[index].SelectionAlignment = HorizontalAlignment.Center;
      m_LeftButtons[index].Enabled = true;
      m_CenterButtons[index].Enabled = false;
      m_RightButtons[index].Enabled = true;
    }
    void HandleRightButtonClick(object sender, EventArgs e)
		{
      int index = m_RightButtons.IndexOf((Button)sender);
      m_RichTextBoxes[index].SelectionAlignment = HorizontalAlignment.Right;
      m_LeftButtons[index].Enabled = true;
      m_CenterButtons[index].Enabled = true;
      m_RightButtons[index].Enabled = false;
    }
    /// <summary>
    /// Finds which box raised the event and makes its buttons match its alignment again.
    /// </summary>
    void richTextBox0_TextChanged(object sender, EventArgs e)
    {
      for(int i = 0; i < m_RichTextBoxes.Count; i++)
        if (sender.Equals(m_RichTextBoxes[i]))
          SetAlignment(i);
    }
    /// <summary>
    /// Starts an external browser process when the logo is clicked.
    /// </summary>
    void logoPictureBox_Click(object sender, EventArgs e)
    {
      Process.Start("IEXPLORE.EXE", "www.disclabels.example");
    }
    /// <summary>
    /// The check box has already toggled itself before Click fires. Clearing the other two keeps at
    /// most one media type per row, and clicking a checked box leaves the row with none.
    /// </summary>
    void HandleCDCheckBoxClick(object sender, EventArgs e)
    {
      int index = m_CDCheckboxes.IndexOf((CheckBox)sender);
      m_CDCheckboxes[index].Checked = (m_CDCheckboxes[index].Checked) ? true : false;
      m_DVDCheckboxes[index].Checked = false;
      m_BDCheckboxes[index].Checked = false;
    }
    void HandleDVDCheckBoxClick(object sender, EventArgs e)
    {
      int index = m_DVDCheckboxes.IndexOf((CheckBox)sender);
      m_CDCheckboxes[index].Checked = false;
      m_DVDCheckboxes[index].Checked = (m_DVDCheckboxes[index].Checked) ? true : false;
      m_BDCheckboxes[index].Checked = false;
    }
    void HandleBDCheckBoxClick(object sender, EventArgs e)
    {
      int index = m_BDCheckboxes.IndexOf((CheckBox)sender);
      m_CDCheckboxes[index].Checked = false;
      m_DVDCheckboxes[index].Checked = false;
      m_BDCheckboxes[index].Checked = (m_BDCheckboxes[index].Checked) ? true : false;
    }
    /// <summary>
    /// Pads the text with Value + 1 spaces after trimming any existing leading whitespace. For
    /// example, Value 3 turns "  Hi" into four spaces followed by "Hi". The alignment recorded by
    /// the disabled button is then applied again, checked in the order centre, left, right.
    /// </summary>
    void HandleTrackBarScroll(object sender, EventArgs e)
    {
      int index = m_TrackBars.IndexOf((TrackBar)sender);
      string whitespace = "";
      for (int i = 0; i <= m_TrackBars[index].Value; i++)
        whitespace += " ";
      m_RichTextBoxes[index].Text = whitespace + m_RichTextBoxes[index].Text.TrimStart();
      if (!m_CenterButtons[index].Enabled)
      {
        m_RichTextBoxes[index].SelectionAlignment = HorizontalAlignment.Center;
        return;
      }
      if (!m_LeftButtons[index].Enabled)
      {
        m_RichTextBoxes[index].SelectionAlignment = HorizontalAlignment.Left;
        return;
      }
      if (!m_RightButtons[index].Enabled)
      {
        m_RichTextBoxes[index].SelectionAlignment = HorizontalAlignment.Right;
        return;
      }
    }
    /// <summary>
    /// The first checked box wins, in the order CD, DVD, BD. A row with none checked gives
    /// LabelType.None.
    /// </summary>
    private LabelType GetLabelTypeByIndex(int index)
    {
      if (m_CDCheckboxes[index].Checked)
        return LabelType.CD;
      if (m_DVDCheckboxes[index].Checked)
        return LabelType.DVD;
      if (m_BDCheckboxes[index].Checked)
        return LabelType.BD;

      return LabelType.None;
    }
    /// <summary>
    /// Clears all three boxes first, so a None value, or a value that matches none of these, leaves
    /// the row unchecked.
    /// </summary>
    private void SetLabelTypeByIndex(int index, LabelType labelType)
    {
      m_CDCheckboxes[index].Checked = false;
      m_DVDCheckboxes[index].Checked = false;
      m_BDCheckboxes[index].Checked = false;

      if (labelType == LabelType.None)
        return;
      if (labelType == LabelType.CD)
        m_CDCheckboxes[index].Checked = true;
      if (labelType == LabelType.DVD)
        m_DVDCheckboxes[index].Checked = true;
      if (labelType == LabelType.BD)
        m_BDCheckboxes[index].Checked = true;
    }
    /// <summary>
    /// The bound of 4 assumes exactly five rows.
    /// </summary>
    private void ClearAllLabelTypeCheckBoxes()
    {
      for (int i = 0; i <= 4; i++)
      {
        m_CDCheckboxes[i].Checked = false;
        m_DVDCheckboxes[i].Checked = false;
        m_BDCheckboxes[i].Checked = false;
      }
    }
    /// <summary>
    /// The value has to lie within each track bar's range of 0 to 120, or setting it throws.
    /// </summary>
    private void SetAllTrackBars(int value)
    {
      for (int i = 0; i <= 4; i++)
      {
        m_TrackBars[i].Value = value;
      }
    }
  }
}
