/*
 * Shows a document in one user control, using either a multi-page TIFF image viewer or a PDF
 * ActiveX viewer, chosen by the extension of DocumentPath. The caller sets DocumentPath,
 * DocumentCode and DocumentType and then calls LoadFile. For TIFF files the pages are loaded into
 * the thumbnail list, and the selected page is copied into a lazily created image viewer that is
 * kept in step with the page number box and the status text. The edit actions change the page
 * list, save it back to the same file and then report that file to one of three document
 * repositories, picked by DocumentType. Every wired handler with a body returns or warns while
 * DocumentCode is zero, and ClearFile or CloseControl resets that state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using KYC.Properties;
using RenviTra.IEvolution;

namespace KYC
{
	/// <summary>
	/// In the designer layout, thumbnailPanel is docked left and toolbarPanel is docked top inside
	/// mainPanel. The two viewers are added to mainPanel at run time, docked to fill the space that
	/// is left.
	/// </summary>
	public class Viewer : System.Windows.Forms.UserControl
	{
		#region VARIABLES DECLARATION
            private System.Windows.Forms.Panel mainPanel;
            private System.Windows.Forms.Panel thumbnailPanel;
            private System.Windows.Forms.Label thumbnailLabel;
            /// <summary>
            /// Holds every page of the loaded TIFF; pageNumber and the status text are derived from
            /// its ImageList.ImageCount.
            /// </summary>
            private RenviTra.IEvolution.IEMulti thumbnailList;
            /// <summary>
            /// Not created by InitializeComponent; CreateImageViewer builds it on the first TIFF
            /// load. It shows a copy of one page taken from thumbnailList, so edits made here reach
            /// the file only through saveChangesMenuItem_Click.
            /// </summary>
            private RenviTra.IEvolution.IEViewer imageViewer;
            private System.Windows.Forms.Panel toolbarPanel;
            private System.Windows.Forms.ToolStrip toolStrip;
            private System.Windows.Forms.ToolStripSplitButton editSplitButton;
            private System.Windows.Forms.ToolStripMenuItem extractPageMenuItem;
            private System.Windows.Forms.ToolStripMenuItem deletePageMenuItem;
            private System.Windows.Forms.ToolStripMenuItem saveChangesMenuItem;
            private System.Windows.Forms.ToolStripSplitButton printSplitButton;
            private System.Windows.Forms.ToolStripMenuItem printCurrentPageMenuItem;
            private System.Windows.Forms.ToolStripMenuItem printAllPagesMenuItem;
            private System.Windows.Forms.ToolStripButton fitWidthButton;
            private System.Windows.Forms.ToolStripSeparator separator1;
            private System.Windows.Forms.ToolStripButton fitButton;
            private System.Windows.Forms.ToolStripSeparator separator2;
            private System.Windows.Forms.ToolStripButton rotateLeftButton;
            private System.Windows.Forms.ToolStripButton rotateRightButton;
            private System.Windows.Forms.ToolStripSeparator separator3;
            private System.Windows.Forms.ToolStripButton zoomOutButton;
            private System.Windows.Forms.ToolStripButton zoomInButton;
            private System.Windows.Forms.ToolStripSeparator separator4;
            private System.Windows.Forms.ToolStripButton normalSizeButton;
            private System.Windows.Forms.ToolStripSeparator separator5;
            private System.Windows.Forms.ToolStripSeparator separator6;
            private System.Windows.Forms.ToolStripSeparator separator7;
            private System.Windows.Forms.ToolStripLabel statusLabel;
            private System.Windows.Forms.Panel pagePanel;
            /// <summary>
            /// One-based page selector; handlers subtract 1 to get the zero-based index used by
            /// thumbnailList, so page 3 maps to index 2.
            /// </summary>
            private System.Windows.Forms.NumericUpDown pageNumber;
            private System.Windows.Forms.Label pageLabel;
            /// <summary>
            /// Created only by CreatePdfViewer, and disposed when a TIFF is loaded into an existing
            /// image viewer, so it can be null or disposed at any time.
            /// </summary>
            private AxAcroPDFLib.AxAcroPDF pdfViewer;
        #region Private Variables

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Drives both the choice of viewer (by extension) and the file that saves, deletes and
        /// extractions write back to.
        /// </summary>
        private string documentPath = string.Empty;
        /// <summary>
        /// Zero is the "no document" sentinel that every action handler checks before touching the
        /// viewers.
        /// </summary>
        private long documentCode = 0;
        /// <summary>
        /// Selects the repository that receives updates: 0 personal, 1 customer, 2 general. Any
        /// other value calls no repository, so the update is reported as failed.
        /// </summary>
        private int documentType = 0;

        #endregion

        #region Public Variables

        public string DocumentPath
        {
            set
            {
                documentPath = value;
            }
            get
            {
                return documentPath;
            }
        }
        public long DocumentCode
        {
            set
            {
                documentCode = value;
            }
            get
            {
                return documentCode;
            }
        }
        public int DocumentType
        {
            set
            {
                documentType = value;
            }
            get
            {
                return documentType;
            }
        }
        /// <summary>
        /// Write-only switch that enables or disables the extract, delete and save menu items
        /// together; the print and view buttons are not affected.
        /// </summary>
        public bool Editable
        {
            set
            {
                if (value)
                {
                    deletePageMenuItem.Enabled = true;
                    extractPageMenuItem.Enabled = true;
                    saveChangesMenuItem.Enabled = true;
                }
                else
                {
                    deletePageMenuItem.Enabled = false;
                    extractPageMenuItem.Enabled = false;
                    saveChangesMenuItem.Enabled = false;
                }
            }
        }

        #endregion

        #endregion

        public Viewer()
		{
			InitializeComponent();
        }

        #region Clean up any resources being used

        /// <summary>
        /// Disposes the designer container only when called from Dispose(); the viewers created at
        /// run time belong to mainPanel.Controls and are disposed with it by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        ///
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Viewer));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.editSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.extractPageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveChangesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.printSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.printCurrentPageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printAllPagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separator6 = new System.Windows.Forms.ToolStripSeparator();
            this.fitWidthButton = new System.Windows.Forms.ToolStripButton();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fitButton = new System.Windows.Forms.ToolStripButton();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateLeftButton = new System.Windows.Forms.ToolStripButton();
            this.rotateRightButton = new System.Windows.Forms.ToolStripButton();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.zoomInButton = new System.Windows.Forms.ToolStripButton();
            this.separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.normalSizeButton = new System.Windows.Forms.ToolStripButton();
            this.separator7 = new System.Windows.Forms.ToolStripSeparator();
            this.statusLabel = new System.Windows.Forms.ToolStripLabel();
            this.thumbnailPanel = new System.Windows.Forms.Panel();
            this.thumbnailList = new RenviTra.IEvolution.IEMulti();
            this.pagePanel = new System.Windows.Forms.Panel();
            this.pageNumber = new System.Windows.Forms.NumericUpDown();
            this.pageLabel = new System.Windows.Forms.Label();
            this.thumbnailLabel = new System.Windows.Forms.Label();
            this.mainPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.thumbnailPanel.SuspendLayout();
            this.pagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.toolbarPanel);
            this.mainPanel.Controls.Add(this.thumbnailPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = Utilities.DecodeBase64Unicode("");
            this.mainPanel.Size = new System.Drawing.Size(705, 324);
            this.mainPanel.TabIndex = 0;
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolbarPanel.Controls.Add(this.toolStrip);
            this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarPanel.Location = new System.Drawing.Point(87, 0);
            this.toolbarPanel.Name = Utilities.DecodeBase64Unicode("");
            this.toolbarPanel.Size = new System.Drawing.Size(616, 32);
            this.toolbarPanel.TabIndex = 5;
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(21, 23);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editSplitButton,
            this.separator5,
            this.printSplitButton,
            this.separator6,
            this.fitWidthButton,
            this.separator1,
            this.fitButton,
            this.separator2,
            this.rotateLeftButton,
            this.rotateRightButton,
            this.separator3,
            this.zoomOutButton,
            this.zoomInButton,
            this.separator4,
            this.normalSizeButton,
            this.separator7,
            this.statusLabel});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAMQA=");
            this.toolStrip.Size = new System.Drawing.Size(614, 30);
            this.toolStrip.TabIndex = 6;
            this.toolStrip.Text = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAMQA=");
            // 
            // editSplitButton
            // 
            this.editSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractPageMenuItem,
            this.deletePageMenuItem,
            this.saveChangesMenuItem});
            this.editSplitButton.Image = ((System.Drawing.Image)(resources.GetObject(Utilities.DecodeBase64Unicode("dABzAHMAYgBfAEUAZABpAHQALgBJAG0AYQBnAGUA"))));
            this.editSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editSplitButton.Name = Utilities.DecodeBase64Unicode("");
            this.editSplitButton.Size = new System.Drawing.Size(41, 27);
            this.editSplitButton.Text = Utilities.DecodeBase64Unicode("RQBkAGkAdAA=");
            this.editSplitButton.ButtonClick += new System.EventHandler(editSplitButton_ButtonClick);
            // 
            // extractPageMenuItem
            // 
            this.extractPageMenuItem.Name = Utilities.DecodeBase64Unicode("");
            this.extractPageMenuItem.Size = new System.Drawing.Size(154, 22);
            this.extractPageMenuItem.Text = Utilities.DecodeBase64Unicode("RQB4AHQAcgBhAGMAdAAgAFAAYQBnAGUA");
            this.extractPageMenuItem.Click += new System.EventHandler(extractPageMenuItem_Click);
            // 
            // deletePageMenuItem
            // 
            this.deletePageMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap14();
            this.deletePageMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deletePageMenuItem.Name = Utilities.DecodeBase64Unicode("");
            this.deletePageMenuItem.Size = new System.Drawing.Size(154, 22);
            this.deletePageMenuItem.Text = Utilities.DecodeBase64Unicode("RABlAGwAZQB0AGUAIABQAGEAZwBlAA==");
            this.deletePageMenuItem.Click += new System.EventHandler(deletePageMenuItem_Click);
            // 
            // saveChangesMenuItem
            // 
            this.saveChangesMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap38();
            this.saveChangesMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveChangesMenuItem.Name = Utilities.DecodeBase64Unicode("");
            this.saveChangesMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveChangesMenuItem.Text = Utilities.DecodeBase64Unicode("");
            this.saveChangesMenuItem.Click += new System.EventHandler(saveChangesMenuItem_Click);
            // 
            // separator5
            // 
            this.separator5.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIANQA=");
            this.separator5.Size = new System.Drawing.Size(6, 30);
            // 
            // printSplitButton
            // 
            this.printSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printCurrentPageMenuItem,
            this.printAllPagesMenuItem});
            this.printSplitButton.Image = global::KYC.Properties.Resources.LoadBitmap32();
            this.printSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printSplitButton.Name = Utilities.DecodeBase64Unicode("dABzAHMAYgBfAFAAcgBpAG4AdAA=");
            this.printSplitButton.Size = new System.Drawing.Size(37, 27);
            this.printSplitButton.Text = Utilities.DecodeBase64Unicode("UAByAGkAbgB0AA==");
            this.printSplitButton.ButtonClick += new System.EventHandler(printSplitButton_ButtonClick);
            // 
            // printCurrentPageMenuItem
            // 
            this.printCurrentPageMenuItem.Name = Utilities.DecodeBase64Unicode("");
            this.printCurrentPageMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printCurrentPageMenuItem.Text = Utilities.DecodeBase64Unicode("QwB1AHIAcgBlAG4AdAAgAFAAYQBnAGUA");
            this.printCurrentPageMenuItem.Visible = false;
            this.printCurrentPageMenuItem.Click += new System.EventHandler(printCurrentPageMenuItem_Click);
            // 
            // printAllPagesMenuItem
            // 
            this.printAllPagesMenuItem.Name = Utilities.DecodeBase64Unicode("");
            this.printAllPagesMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printAllPagesMenuItem.Text = Utilities.DecodeBase64Unicode("");
            this.printAllPagesMenuItem.Visible = false;
            this.printAllPagesMenuItem.Click += new System.EventHandler(printAllPagesMenuItem_Click);
            // 
            // separator6
            // 
            this.separator6.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIANgA=");
            this.separator6.Size = new System.Drawing.Size(6, 30);
            // 
            // fitWidthButton
            // 
            this.fitWidthButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fitWidthButton.Image = global::KYC.Properties.Resources.LoadBitmap19();
            this.fitWidthButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fitWidthButton.Name = Utilities.DecodeBase64Unicode("");
            this.fitWidthButton.Size = new System.Drawing.Size(25, 27);
            this.fitWidthButton.Text = Utilities.DecodeBase64Unicode("");
            this.fitWidthButton.Click += new System.EventHandler(fitWidthButton_Click);
            // 
            // separator1
            // 
            this.separator1.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIAMQA=");
            this.separator1.Size = new System.Drawing.Size(6, 30);
            // 
            // fitButton
            // 
            this.fitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fitButton.Image = global::KYC.Properties.Resources.LoadBitmap20();
            this.fitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fitButton.Name = Utilities.DecodeBase64Unicode("");
            this.fitButton.Size = new System.Drawing.Size(25, 27);
            this.fitButton.Text = Utilities.DecodeBase64Unicode("");
            this.fitButton.Click += new System.EventHandler(fitButton_Click);
            // 
            // separator2
            // 
            this.separator2.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIAMgA=");
            this.separator2.Size = new System.Drawing.Size(6, 30);
            // 
            // rotateLeftButton
            // 
            this.rotateLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rotateLeftButton.Image = global::KYC.Properties.Resources.LoadBitmap36();
            this.rotateLeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rotateLeftButton.Name = Utilities.DecodeBase64Unicode("");
            this.rotateLeftButton.Size = new System.Drawing.Size(25, 27);
            this.rotateLeftButton.Text = Utilities.DecodeBase64Unicode("UgBvAHQAYQB0AGUAIABMAGUAZgB0AA==");
            this.rotateLeftButton.Click += new System.EventHandler(rotateLeftButton_Click);
            // 
            // rotateRightButton
            // 
            this.rotateRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rotateRightButton.Image = global::KYC.Properties.Resources.LoadBitmap37();
            this.rotateRightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rotateRightButton.Name = Utilities.DecodeBase64Unicode("");
            this.rotateRightButton.Size = new System.Drawing.Size(25, 27);
            this.rotateRightButton.Text = Utilities.DecodeBase64Unicode("UgBvAHQAYQB0AGUAIABSAGkAZwBoAHQA");
            this.rotateRightButton.Click += new System.EventHandler(rotateRightButton_Click);
            // 
            // separator3
            // 
            this.separator3.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIAMwA=");
            this.separator3.Size = new System.Drawing.Size(6, 30);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomOutButton.Image = global::KYC.Properties.Resources.LoadBitmap44();
            this.zoomOutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomOutButton.Name = Utilities.DecodeBase64Unicode("dABzAGIAXwB6AG8AbwBtAG8AdQB0AA==");
            this.zoomOutButton.Size = new System.Drawing.Size(25, 27);
            this.zoomOutButton.Text = Utilities.DecodeBase64Unicode("WgBvAG8AbQAgAE8AdQB0AA==");
            this.zoomOutButton.Click += new System.EventHandler(zoomOutButton_Click);
            // 
            // zoomInButton
            // 
            this.zoomInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomInButton.Image = global::KYC.Properties.Resources.LoadBitmap43();
            this.zoomInButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomInButton.Name = Utilities.DecodeBase64Unicode("");
            this.zoomInButton.Size = new System.Drawing.Size(25, 27);
            this.zoomInButton.Text = Utilities.DecodeBase64Unicode("");
            this.zoomInButton.Click += new System.EventHandler(zoomInButton_Click);
            // 
            // separator4
            // 
            this.separator4.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIANAA=");
            this.separator4.Size = new System.Drawing.Size(6, 30);
            // 
            // normalSizeButton
            // 
            this.normalSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.normalSizeButton.Image = global::KYC.Properties.Resources.LoadBitmap28();
            this.normalSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.normalSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.normalSizeButton.Name = Utilities.DecodeBase64Unicode("dABzAGIAXwBuAG8AcgBtAGEAbAA=");
            this.normalSizeButton.Size = new System.Drawing.Size(36, 27);
            this.normalSizeButton.Text = Utilities.DecodeBase64Unicode("");
            this.normalSizeButton.Click += new System.EventHandler(normalSizeButton_Click);
            // 
            // separator7
            // 
            this.separator7.Name = Utilities.DecodeBase64Unicode("dABvAG8AbABTAHQAcgBpAHAAUwBlAHAAYQByAGEAdABvAHIANwA=");
            this.separator7.Size = new System.Drawing.Size(6, 30);
            // 
            // statusLabel
            // 
            this.statusLabel.Name = Utilities.DecodeBase64Unicode("");
            this.statusLabel.Size = new System.Drawing.Size(0, 27);
            // 
            // thumbnailPanel
            // 
            this.thumbnailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thumbnailPanel.Controls.Add(this.thumbnailList);
            this.thumbnailPanel.Controls.Add(this.pagePanel);
            this.thumbnailPanel.Controls.Add(this.thumbnailLabel);
            this.thumbnailPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.thumbnailPanel.Location = new System.Drawing.Point(0, 0);
            this.thumbnailPanel.Name = Utilities.DecodeBase64Unicode("");
            this.thumbnailPanel.Size = new System.Drawing.Size(87, 322);
            this.thumbnailPanel.TabIndex = 0;
            // 
            // thumbnailList
            // 
            this.thumbnailList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.thumbnailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbnailList.DrawImageBackground = false;
            this.thumbnailList.EnableAlphaChannel = true;
            this.thumbnailList.FillThumbnail = true;
            this.thumbnailList.HorizBorder = 2;
            this.thumbnailList.LookAhead = 0;
            this.thumbnailList.Location = new System.Drawing.Point(0, 43);
            this.thumbnailList.MultiSelecting = false;
            this.thumbnailList.Name = Utilities.DecodeBase64Unicode("");
            this.thumbnailList.Playing = false;
            this.thumbnailList.PlayLoop = true;
            this.thumbnailList.SelectedImage = -1;
            this.thumbnailList.SelectionStyle = RenviTra.IEvolution.IEMulti.SelectionStyleType.Normal;
            this.thumbnailList.SelectionWidth = 3;
            this.thumbnailList.Size = new System.Drawing.Size(85, 277);
            this.thumbnailList.TabIndex = 2;
            this.thumbnailList.ThumbnailDisplayFilter = RenviTra.IEvolution.IEResampleFilter.Bilinear;
            this.thumbnailList.ThumbnailsBorderWidth = 0;
            this.thumbnailList.ThumbWidth = 60;
            this.thumbnailList.TransitionDuration = 1000;
            this.thumbnailList.TransitionEffect = RenviTra.IEvolution.IEMulti.Transition.None;
            this.thumbnailList.VertBorder = 2;
            this.thumbnailList.ViewX = 0;
            this.thumbnailList.ViewY = 0;
            this.thumbnailList.VisibleFrame = 0;
            this.thumbnailList.VisibleSelection = true;
            this.thumbnailList.WallPaperStyle = RenviTra.IEvolution.IEMulti.WallPaperStyleType.Centered;
            this.thumbnailList.SelectImage += new RenviTra.IEvolution.IEMulti.SelectImageEventHandler(this.thumbnailList_SelectImage);
            // 
            // pagePanel
            // 
            this.pagePanel.Controls.Add(this.pageNumber);
            this.pagePanel.Controls.Add(this.pageLabel);
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagePanel.Location = new System.Drawing.Point(0, 13);
            this.pagePanel.Name = Utilities.DecodeBase64Unicode("");
            this.pagePanel.Size = new System.Drawing.Size(85, 30);
            this.pagePanel.TabIndex = 3;
            // 
            // pageNumber
            // 
            this.pageNumber.Location = new System.Drawing.Point(35, 4);
            this.pageNumber.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.pageNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pageNumber.Name = Utilities.DecodeBase64Unicode("");
            this.pageNumber.Size = new System.Drawing.Size(45, 20);
            this.pageNumber.TabIndex = 3;
            this.pageNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pageNumber.ValueChanged += new System.EventHandler(pageNumber_ValueChanged);
            // 
            // pageLabel
            // 
            this.pageLabel.AutoSize = true;
            this.pageLabel.Location = new System.Drawing.Point(1, 7);
            this.pageLabel.Name = Utilities.DecodeBase64Unicode("");
            this.pageLabel.Size = new System.Drawing.Size(33, 13);
            this.pageLabel.TabIndex = 2;
            this.pageLabel.Text = Utilities.DecodeBase64Unicode("");
            // 
            // thumbnailLabel
            // 
            this.thumbnailLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.thumbnailLabel.Location = new System.Drawing.Point(0, 0);
            this.thumbnailLabel.Name = Utilities.DecodeBase64Unicode("");
            this.thumbnailLabel.Size = new System.Drawing.Size(85, 13);
            this.thumbnailLabel.TabIndex = 1;
            this.thumbnailLabel.Text = Utilities.DecodeBase64Unicode("VABoAHUAbQBiAG4AYQBpAGwAIABWAGkAZQB3AA==");
            this.thumbnailLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanel);
            this.Name = Utilities.DecodeBase64Unicode("");
            this.Size = new System.Drawing.Size(705, 324);
            this.mainPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.thumbnailPanel.ResumeLayout(false);
            this.pagePanel.ResumeLayout(false);
            this.pagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageNumber)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Creates the image viewer, adds it to mainPanel and brings it to the front. The
        /// Fill-docked control must be frontmost in z-order so it docks last and takes only the
        /// space the left and top panels leave.
        /// </summary>
        void CreateImageViewer()
        {
            imageViewer = new RenviTra.IEvolution.IEViewer();
            imageViewer.AutoCursors = true;
            imageViewer.CenterNewObjects = false;
            imageViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            imageViewer.EnableAlphaChannel = true;
            imageViewer.EnableObjectSelect = true;
            imageViewer.EnableSelectRectangle = false;
            imageViewer.ObjectsSelectOnMouseDown = true;
            imageViewer.ObjectsUseCentralGrip = false;
            imageViewer.SelectionAspectRatio = -1D;
            imageViewer.TransitionTiming = RenviTra.IEvolution.IEViewer.IETransitionTiming.Linear;
            imageViewer.ZoomSelectionAspectRatio = true;
            this.mainPanel.Controls.Add(imageViewer);
            imageViewer.BringToFront();
        }
        /// <summary>
        /// Creates the PDF control and brings it to the front so that it fills mainPanel over any
        /// other child.
        /// </summary>
        void CreatePdfViewer()
        {
            pdfViewer = new AxAcroPDFLib.AxAcroPDF();
            pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Controls.Add(pdfViewer);
            pdfViewer.BringToFront();
        }

        /// <summary>
        /// The extension test is case-insensitive through ToUpper, so ".tif" and ".TIFF" both
        /// dispose the image viewer. An empty path gives an empty extension and takes the PDF
        /// branch. Any exception from disposal is swallowed so the reset below always runs.
        /// </summary>
        public void CloseControl()
        {
            try
            {
                string extension = System.IO.Path.GetExtension(documentPath).ToUpper();
                if (extension == ".TIF" || extension == ".TIFF")
                {
                    if (imageViewer != null)
                        imageViewer.Dispose();
                }
                else
                {
                    if (pdfViewer != null)
                        pdfViewer.Dispose();
                }
            }
            catch { }

            // Only the code and path are reset here; DocumentType keeps its value until the caller
            // sets it again.
            documentCode = 0;
            documentPath = "";
        }

        /// <summary>
        /// Empties whichever viewer matches the current extension and then deletes the file at
        /// documentPath, so the caller must only pass a path this control is allowed to remove.
        /// </summary>
        public void ClearFile()
        {
            // clear group image list and Viewer
            string extension = System.IO.Path.GetExtension(documentPath).ToUpper();
            // For TIFF files both the thumbnail list and the viewer image are cleared in place, so
            // the image viewer stays alive and can be reused by the next LoadFile.
            if (extension == ".TIF" || extension == ".TIFF")
            {
                thumbnailList.ImageList.Clear();
                imageViewer.Image.Clear();
            }
            else
            {
                try
                {
                    // Loading an empty path before disposing drops the shown document first;
                    // failures in either call are ignored.
                    pdfViewer.LoadFile("");
                    pdfViewer.Dispose();
                }
                catch { }
            }

            //delete temp file
            try
            {
                // Deletion errors, such as a file still locked, are swallowed, so the file may
                // remain on disk while the state below is still reset.
                if (File.Exists(documentPath))
                    File.Delete(documentPath);
            }
            catch { }

            // Goes through the property; the effect is the same as assigning documentPath
            // directly.
            DocumentPath = "";
            statusLabel.Text = "";
            documentCode = 0;
        }

        /// <summary>
        /// Precondition: DocumentPath must already be set. The extension picks the branch, and the
        /// other viewer is disposed only when the one needed already exists.
        /// </summary>
        public void LoadFile()
        {
            string extension = System.IO.Path.GetExtension(documentPath).ToUpper();
            if (extension == ".TIF" || extension == ".TIFF")
            {
                thumbnailPanel.Visible = true;
                toolbarPanel.Visible = true;

                // On the first TIFF load the image viewer is created and brought to the front.
                // Otherwise the panels are re-fronted in order, so the left panel, then the top
                // panel, then the viewer dock in the layout built by the designer.
                if (imageViewer == null || imageViewer.IsDisposed)
                    CreateImageViewer();
                else
                {
                    try
                    {
                        if (pdfViewer != null && !pdfViewer.IsDisposed)
                            pdfViewer.Dispose();
                    }
                    catch { }
                    thumbnailPanel.BringToFront();
                    toolbarPanel.BringToFront();
                    imageViewer.BringToFront();
                }
                // Clearing before loading keeps pages from a previous file from staying in the
                // list.
                thumbnailList.ImageList.Clear();
                thumbnailList.ImageList.LoadImages(documentPath);

                pageNumber.Minimum = 1;
                // Setting Maximum to the page count narrows the designer limit of 999.
                // NumericUpDown clamps Value to the new Maximum, which can raise ValueChanged.
                pageNumber.Maximum = System.Convert.ToDecimal(thumbnailList.ImageList.ImageCount);
                thumbnailList.SelectedImage = 0;
                // The status text joins two encoded fragments around the current page and the page
                // count. Here the page is always 1, for example giving page 1 of 4 for a four-page
                // file.
                statusLabel.Text = Utilities.DecodeBase64Unicode("UwBoAG8AdwBpAG4AZwAgAEkAbQBhAGcAZQA6ACAA") + 1 + Utilities.DecodeBase64Unicode("IABvAGYAIAA=") + pageNumber.Maximum.ToString();

                try
                {
                    // Copies page 0 into the viewer directly. The exception is swallowed when the
                    // file has no pages.
                    thumbnailList.ImageList.CopyTo(0, imageViewer.Image);
                }
                catch { }

                imageViewer.FitToWidth();
                // Setting Value to 1 raises ValueChanged only if the box held another number, so
                // page 1 is shown here by the CopyTo above and not by the event.
                if (System.Convert.ToDecimal(thumbnailList.ImageList.ImageCount) > 0)
                    pageNumber.Value = 1;
            }
            else
            {
                // PDF files hide the thumbnail and toolbar panels, because the TIFF tools act only
                // on the image viewer.
                thumbnailPanel.Visible = false;
                toolbarPanel.Visible = false;

                //show pdf viewer
                if (pdfViewer == null || pdfViewer.IsDisposed)
                    CreatePdfViewer();
                else
                {
                    try
                    {
                        if (imageViewer != null && !imageViewer.IsDisposed)
                            imageViewer.Dispose();
                    }
                    catch { }
                    pdfViewer.BringToFront();
                }
                // The PDF control is given the path directly; no pages are read into thumbnailList
                // for PDFs.
                pdfViewer.LoadFile(documentPath);
            }
        }

        //
        #region ToolStrip Events
        private void pageNumber_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while no TIFF pages are loaded. Otherwise it copies the selected page into
            // the viewer, refits it and moves the thumbnail selection, so the box, viewer and
            // thumbnails agree.
            if (thumbnailList.ImageList.ImageCount > 0)
            {
                thumbnailList.ImageList.CopyTo(System.Convert.ToInt32(pageNumber.Value) - 1, imageViewer.Image);
                imageViewer.FitToWidth();
                thumbnailList.SelectedImage = System.Convert.ToInt32(pageNumber.Value) - 1;
                statusLabel.Text = Utilities.DecodeBase64Unicode("UwBoAG8AdwBpAG4AZwAgAEkAbQBhAGcAZQA6ACAA") + pageNumber.Value + Utilities.DecodeBase64Unicode("IABvAGYAIAA=") + pageNumber.Maximum;
            }
        }

        /// <summary>
        /// This handler and the six after it act on imageViewer without the documentCode check that
        /// the toolbar click handlers make.
        /// </summary>
        private void FitToWidth(object sender, System.EventArgs e)
        {
            imageViewer.FitToWidth();
        }

        private void FitImage(object sender, System.EventArgs e)
        {
            imageViewer.Fit();
        }

        private void RotateLeft(object sender, System.EventArgs e)
        {
            // Rotates the viewer's copy of the page by 90 and the next handler by -90. The change
            // stays in that copy until saveChangesMenuItem_Click writes it back.
            imageViewer.Image.Rotate(90, false);
        }

        private void RotateRight(object sender, System.EventArgs e)
        {
            imageViewer.Image.Rotate(-90, false);
        }

        private void ZoomOut(object sender, System.EventArgs e)
        {
            // Steps the zoom by 10, for example from 100 to 90, and ZoomIn goes from 100 to 110.
            // No lower or upper limit is applied here.
            imageViewer.Zoom -= 10;
        }

        private void ZoomIn(object sender, System.EventArgs e)
        {
            imageViewer.Zoom += 10;
        }

        private void ResetZoom(object sender, System.EventArgs e)
        {
            imageViewer.Zoom = 100;
        }

        /// <summary>
        /// Thumbnail clicks give a zero-based e.Index. Assigning pageNumber.Value with index + 1
        /// raises pageNumber_ValueChanged when the number differs, which copies the same page again
        /// and refreshes the status text.
        /// </summary>
        private void thumbnailList_SelectImage(object sender, RenviTra.IEvolution.IESelectImageEventArgs e)
        {
            thumbnailList.ImageList.CopyTo(e.Index, imageViewer.Image);
            imageViewer.FitToWidth();
            pageNumber.Value = System.Convert.ToDecimal(e.Index + 1);
            statusLabel.Text = Utilities.DecodeBase64Unicode("UwBoAG8AdwBpAG4AZwAgAEkAbQBhAGcAZQA6ACAA") + pageNumber.Value + Utilities.DecodeBase64Unicode("IABvAGYAIAA=") + pageNumber.Maximum;
        }
        #endregion
        //

        #region ToolStrip Main Items
        private void fitWidthButton_Click(object sender, System.EventArgs e)
        {
            // Each toolbar handler returns silently while no document code is set, so the buttons
            // do nothing before a load or after ClearFile or CloseControl.
            if (documentCode == 0)
                return;

            imageViewer.FitToWidth();
        }
        private void fitButton_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            imageViewer.Fit();
        }
        private void rotateLeftButton_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            // Same rotation as RotateLeft; only the in-memory viewer image changes.
            imageViewer.Image.Rotate(90, false);
        }
        private void rotateRightButton_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            imageViewer.Image.Rotate(-90, false);
        }
        private void zoomOutButton_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            // The zoom handlers change only the view scale; fitWidthButton and fitButton replace
            // it with a computed fit.
            imageViewer.Zoom -= 10;
        }
        private void zoomInButton_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            imageViewer.Zoom += 10;
        }
        private void normalSizeButton_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            // 100 restores the scale that the next two handlers step away from in increments of
            // 10.
            imageViewer.Zoom = 100;
        }
        #endregion
        //

        #region Toolbar - Printer submenu events
        private void printCurrentPageMenuItem_Click(object sender, System.EventArgs e)
        {
            // Both print menu items are hidden in the designer, so these two handlers run only if
            // another part of the program makes the items visible.
            if (documentCode == 0)
                return;

            // Opens the library's print preview for the single page currently copied into the
            // viewer, including any rotation applied to that copy.
            imageViewer.Image.PrintPreviewDialog(RenviTra.IEvolution.IEImage.PrintDialogs.Both, "", true, Utilities.DecodeBase64Unicode("UAByAGkAbgB0AA=="));
        }
        private void printAllPagesMenuItem_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
                return;

            // A separate, temporary list is loaded from the saved file, so unsaved edits in the
            // viewer are not printed. It is disposed once the preview dialog returns.
            RenviTra.IEvolution.IEMulti printList = new RenviTra.IEvolution.IEMulti();
            printList.ImageList.LoadFromFiles(documentPath);
            printList.ImageList.PrintPreviewDialog(documentPath, true, Utilities.DecodeBase64Unicode("UAByAGkAbgB0AA=="));
            printList.Dispose();
        }
        #endregion

        #region Toolbar - Edit submenu events
        /// <summary>
        /// Saves the shown page back into the file: annotation objects are merged into the viewer
        /// image, and that image replaces the list entry at the current page. The whole list is
        /// then written to documentPath before the repository is updated.
        /// </summary>
        private void saveChangesMenuItem_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
            {
                MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvACAAZABvAGMAdQBtAG4AZQB0ACAAbwBwAGUAbgBlAGQAIABmAG8AcgAgAHMAYQB2AGkAbgBnACAAYwBoAGEAbgBnAGUAcwAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            imageViewer.Image.Annotations.MergeObjects(true);
            // Index is the one-based page minus 1; on page 1 of 3 this replaces entry 0.
            thumbnailList.ImageList.SetImage(System.Convert.ToInt32(pageNumber.Value) - 1, imageViewer.Image);
            thumbnailList.ImageList.SaveImages(documentPath);

            bool done = false;
            // The repository is created per call and chosen by DocumentType. An unmatched type
            // leaves done false and shows the failure message.
            if (documentType == 0)
            {
                global::PersonalDocuments.DocumentRepository personalRepository = new global::PersonalDocuments.DocumentRepository();
                done = personalRepository.UpdateDocumentData(documentCode, documentPath);
            }
            else if (documentType == 1)
            {
                global::CustomerDocuments.DocumentRepository customerRepository = new global::CustomerDocuments.DocumentRepository();
                done = customerRepository.UpdateDocumentData(documentCode, documentPath);
            }
            else if (documentType == 2)
            {
                global::GeneralDocuments.DocumentRepository generalRepository = new global::GeneralDocuments.DocumentRepository();
                done = generalRepository.UpdateDocumentData(documentCode, documentPath);
            }

            // Both outcomes use the Information icon; only the text differs.
            if (done)
                MessageBox.Show(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(Utilities.DecodeBase64Unicode("RgBhAGkAbABlAGQAIAB0AG8AIABhAHAAcABsAHkAIAB5AG8AdQByACAAYwBoAGEAbgBnAGUAcwAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Lets the user move the current page out through the CustomerDetails dialog. Single-page
        /// documents are refused, because extraction would leave the file empty.
        /// </summary>
        private void extractPageMenuItem_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
            {
                MessageBox.Show(Utilities.DecodeBase64Unicode("TgBvACAAZABvAGMAdQBtAGUAbgB0ACAAbwBwAGUAbgBlAGQAIABmAG8AcgAgAHAAYQBnAGUAIABlAHgAdAByAGEAYwB0AGkAbwBuAC4A"), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (thumbnailList.ImageList.ImageCount == 1)
            {
                MessageBox.Show(Utilities.DecodeBase64Unicode("QwB1AHIAcgBlAG4AdAAgAGQAbwBjAHUAbQBlAG4AdAAgAGMAbwBuAHQAYQBpAG4AcwAgAG8AbgBsAHkAIABvAG4AZQAgAHAAYQBnAGUALAAgAEMAYQBuAG4AbwB0ACAAZQB4AHQAcgBhAGMAdAAgAHQAaABpAHMAIABwAGEAZwBlAC4ACgBJAGYAIAB5AG8AdQAgAHcAYQBuAHQALAAgAFkAbwB1ACAAYwBhAG4AIABtAG8AdgBlACAAdABoAGUAIAB3AGgAbwBsAGUAIABkAG8AYwB1AG0AZQBuAHQALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The customer code is looked up only for customer documents (type 1); other types
            // pass 0 to the dialog.
            global::CustomerDocuments.DocumentRepository customerRepository = new global::CustomerDocuments.DocumentRepository();
            long CustomerCode = 0;
            if (documentType == 1)
                CustomerCode = customerRepository.GetDocumentCustomerCode(documentCode);
            // The dialog receives the live thumbnailList together with the page count and the
            // one-based current page, so whatever it changes in that list is what gets saved
            // below.
            CustomerDetails customerDetails = new CustomerDetails(CustomerCode, thumbnailList.ImageList.ImageCount, System.Convert.ToInt32(pageNumber.Value), thumbnailList, documentType);
            customerDetails.StartPosition = FormStartPosition.CenterScreen;
            customerDetails.ShowDialog();
            customerDetails.Dispose();
            // done is read after Dispose; only a true value leads to saving and reloading the
            // file.
            if (customerDetails.done)
            {
                // save extracted page
                thumbnailList.ImageList.SaveImages(documentPath);
                thumbnailList.ImageList.Clear();
                thumbnailList.ImageList.LoadImages(documentPath);

                // Same page-box and viewer reset as in LoadFile, starting again at page 1 of the
                // new count.
                pageNumber.Minimum = 1;
                pageNumber.Maximum = System.Convert.ToDecimal(thumbnailList.ImageList.ImageCount);
                thumbnailList.SelectedImage = 0;
                statusLabel.Text = Utilities.DecodeBase64Unicode("UwBoAG8AdwBpAG4AZwAgAEkAbQBhAGcAZQA6ACAA") + 1 + Utilities.DecodeBase64Unicode("IABvAGYAIAA=") + pageNumber.Maximum.ToString();

                try
                {
                    thumbnailList.ImageList.CopyTo(0, imageViewer.Image);
                }
                catch { }

                imageViewer.FitToWidth();
                if (System.Convert.ToDecimal(thumbnailList.ImageList.ImageCount) > 0)
                    pageNumber.Value = 1;

                //save image
                bool saved = false;
                // Only a failed repository update is reported; a successful extraction shows no
                // message here.
                if (documentType == 0)
                {
                    global::PersonalDocuments.DocumentRepository personalRepository = new global::PersonalDocuments.DocumentRepository();
                    saved = personalRepository.UpdateDocumentData(documentCode, documentPath);
                }
                else if (documentType == 1)
                {
                    global::CustomerDocuments.DocumentRepository customerRepository1 = new global::CustomerDocuments.DocumentRepository();
                    saved = customerRepository1.UpdateDocumentData(documentCode, documentPath);
                }
                else if (documentType == 2)
                {
                    global::GeneralDocuments.DocumentRepository generalRepository = new global::GeneralDocuments.DocumentRepository();
                    saved = generalRepository.UpdateDocumentData(documentCode, documentPath);
                }
                if (!saved)
                    MessageBox.Show(Utilities.DecodeBase64Unicode("RgBhAGkAbABlAGQAIAB0AG8AIABhAHAAcABsAHkAIAB5AG8AdQByACAAYwBoAGEAbgBnAGUAcwAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Removes the current page after a Yes/No confirmation, then rewrites the file, reloads
        /// it, resets to page 1 and updates the repository. Any exception is shown with its
        /// message.
        /// </summary>
        private void deletePageMenuItem_Click(object sender, System.EventArgs e)
        {
            if (documentCode == 0)
            {
                MessageBox.Show(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (thumbnailList.ImageList.ImageCount == 1)
            {
                MessageBox.Show(Utilities.DecodeBase64Unicode("QwB1AHIAcgBlAG4AdAAgAGQAbwBjAHUAbQBlAG4AdAAgAGMAbwBuAHQAYQBpAG4AcwAgAG8AbgBsAHkAIABvAG4AZQAgAHAAYQBnAGUALAAgAEMAYQBuAG4AbwB0ACAAZQB4AHQAcgBhAGMAdAAgAHQAaABpAHMAIABwAGEAZwBlAC4ACgBJAGYAIAB5AG8AdQAgAHcAYQBuAHQALAAgAFkAbwB1ACAAYwBhAG4AIABkAGUAbABlAHQAZQAgAHQAaABlACAAdwBoAG8AbABlACAAZABvAGMAdQBtAGUAbgB0AC4A"), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = MessageBox.Show(Utilities.DecodeBase64Unicode("QQByAGUAIAB5AG8AdQAgAHMAdQByAGUAIAB5AG8AdQAgAHcAYQBuAHQAIAB0AG8AIABkAGUAbABlAHQAZQAgAGMAdQByAHIAZQBuAHQAIABwAGEAZwBlAD8A"), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The page count is checked again after the prompt, although the first check
                // already returned for a single page.
                if (thumbnailList.ImageList.ImageCount == 1)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("QwB1AHIAcgBlAG4AdAAgAGQAbwBjAHUAbQBlAG4AdAAgAGMAbwBuAHQAYQBpAG4AcwAgAG8AbgBsAHkAIABvAG4AZQAgAHAAYQBnAGUALgAgAEMAYQBuAG4AbwB0ACAAZABlAGwAZQB0AGUAIAB0AGgAaQBzACAAcABhAGcAZQAuAAoASQBmACAAeQBvAHUAIABkAG8AIABuAG8AdAAgAHcAYQBuAHQAIAB0AGgAaQBzACwAIABZAG8AdQAgAGMAYQBuACAAZABlAGwAZQB0AGUAIAB0AGgAZQAgAHcAaABvAGwAZQAgAGQAbwBjAHUAbQBlAG4AdAAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    // The wait cursor is set inside the try block, so the finally clause restores
                    // it even when deletion or saving throws.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // delete page
                    thumbnailList.ImageList.DeleteImage(System.Convert.ToInt32(pageNumber.Value) - 1);
                    // Page 2 of 3 deletes index 1, and saving leaves a two-page file that is
                    // reloaded below.
                    thumbnailList.ImageList.SaveImages(documentPath);
                    thumbnailList.ImageList.Clear();
                    thumbnailList.ImageList.LoadImages(documentPath);

                    pageNumber.Minimum = 1;
                    pageNumber.Maximum = System.Convert.ToDecimal(thumbnailList.ImageList.ImageCount);
                    thumbnailList.SelectedImage = 0;
                    statusLabel.Text = Utilities.DecodeBase64Unicode("UwBoAG8AdwBpAG4AZwAgAEkAbQBhAGcAZQA6ACAA") + 1 + Utilities.DecodeBase64Unicode("IABvAGYAIAA=") + pageNumber.Maximum.ToString();

                    try
                    {
                        thumbnailList.ImageList.CopyTo(0, imageViewer.Image);
                    }
                    catch { }

                    imageViewer.FitToWidth();
                    if (System.Convert.ToDecimal(thumbnailList.ImageList.ImageCount) > 0)
                        pageNumber.Value = 1;

                    // The same type-to-repository choice as in the save handler; an unmatched
                    // DocumentType counts as a failed save.
                    bool saved = false;
                    if (documentType == 0)
                    {
                        global::PersonalDocuments.DocumentRepository personalRepository = new global::PersonalDocuments.DocumentRepository();
                        saved = personalRepository.UpdateDocumentData(documentCode, documentPath);
                    }
                    else if (documentType == 1)
                    {
                        global::CustomerDocuments.DocumentRepository customerRepository = new global::CustomerDocuments.DocumentRepository();
                        saved = customerRepository.UpdateDocumentData(documentCode, documentPath);
                    }
                    else if (documentType == 2)
                    {
                        global::GeneralDocuments.DocumentRepository generalRepository = new global::GeneralDocuments.DocumentRepository();
                        saved = generalRepository.UpdateDocumentData(documentCode, documentPath);
                    }
                    if (!saved)
                        MessageBox.Show(Utilities.DecodeBase64Unicode("RgBhAGkAbABlAGQAIAB0AG8AIABhAHAAcABsAHkAIAB5AG8AdQByACAAYwBoAGEAbgBnAGUAcwAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (System.Exception ex)
                {
                    // Exceptions from delete, save, reload or repository calls end up here; the
                    // status and page box may already be partly updated.
                    MessageBox.Show(Utilities.DecodeBase64Unicode("RQByAHIAbwByADoAIAA=") + ex.Message, Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        /// <summary>
        /// Clicking the face of the edit button does nothing; the edit actions are reached only
        /// through its drop-down items.
        /// </summary>
        private void editSplitButton_ButtonClick(object sender, System.EventArgs e)
        {
        }

        private void printSplitButton_ButtonClick(object sender, System.EventArgs e)
        {
            // The print button opens the PrintDialog form with the thumbnail list, the file path
            // and the zero-based current page. For page 1 the index is 0, because Value - 1 is
            // computed on the decimal before conversion.
            if (documentCode == 0)
                return;

            PrintDialog printDialog = new PrintDialog(thumbnailList, documentPath, System.Convert.ToInt32(pageNumber.Value - 1));
            printDialog.StartPosition = FormStartPosition.CenterScreen;
            // Shown modally and disposed right after, so each click builds a new dialog.
            printDialog.ShowDialog();
            printDialog.Dispose();
        }
    }
}
