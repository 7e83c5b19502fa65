namespace KYC
{
    public partial class Structure
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.structureTree = new KYC.BufferedTreeView();
            this.structureContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCustomerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addStructureMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.addStructureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markCompletedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firstSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.browseDocumentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDocumentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markUnsetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.middleSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.importStructureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportStructureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markPendingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markReadonlyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordProtectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessProtectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restrictedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iconImages = new System.Windows.Forms.ImageList(this.components);
            this.searchPanel = new System.Windows.Forms.Panel();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.customerLabel = new System.Windows.Forms.Label();
            this.documentListView = new KYC.BufferedListView();
            this.documentNameColumn = new System.Windows.Forms.ColumnHeader();
            this.creationDateColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.notesColumn = new System.Windows.Forms.ColumnHeader();
            this.documentContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listPanel = new System.Windows.Forms.Panel();
            this.LoadingLabel = new System.Windows.Forms.Label();
            this.documentCountLabel = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.documentPollTimer = new System.Timers.Timer();
            this.customerPollTimer = new System.Timers.Timer();
            this.structurePollTimer = new System.Timers.Timer();
            this.genRefreshPollTimer = new System.Timers.Timer();
            this.genDocPollTimer = new System.Timers.Timer();
            this.mainSplitter.Panel1.SuspendLayout();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            this.structureContextMenu.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.documentContextMenu.SuspendLayout();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPollTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerPollTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.structurePollTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genRefreshPollTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genDocPollTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Location = new System.Drawing.Point(0, 0);
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.Panel1.Controls.Add(this.structureTree);
            this.mainSplitter.Panel1.Controls.Add(this.searchPanel);
            this.mainSplitter.Panel2.Controls.Add(this.documentListView);
            this.mainSplitter.Panel2.Controls.Add(this.listPanel);
            this.mainSplitter.Size = new System.Drawing.Size(884, 561);
            this.mainSplitter.SplitterDistance = 300;
            this.mainSplitter.TabIndex = 0;
            // 
            // structureTree
            // 
            this.structureTree.ContextMenuStrip = this.structureContextMenu;
            this.structureTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structureTree.HideSelection = false;
            this.structureTree.ImageIndex = 1;
            this.structureTree.ImageList = this.iconImages;
            this.structureTree.Location = new System.Drawing.Point(0, 30);
            this.structureTree.Name = "structureTree";
            this.structureTree.SelectedImageIndex = 1;
            this.structureTree.Size = new System.Drawing.Size(300, 531);
            this.structureTree.TabIndex = 1;
            this.structureTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeBeforeExpand);
            this.structureTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeBeforeSelect);
            this.structureTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterSelect);
            this.structureTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnTreeNodeMouseClick);
            this.structureTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFolderKeyDown);
            // 
            // structureContextMenu
            // 
            this.structureContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCustomerMenuItem,
            this.addStructureMenuItem2,
            this.addStructureMenuItem,
            this.markCompletedMenuItem,
            this.editMenuItem,
            this.firstSeparator,
            this.browseDocumentMenuItem,
            this.addDocumentMenuItem,
            this.markUnsetMenuItem,
            this.middleSeparator,
            this.importStructureMenuItem,
            this.exportStructureMenuItem,
            this.markPendingMenuItem,
            this.bottomSeparator,
            this.exportMenuItem});
            this.structureContextMenu.Name = "structureContextMenu";
            this.structureContextMenu.Size = new System.Drawing.Size(190, 292);
            // 
            // addCustomerMenuItem
            // 
            this.addCustomerMenuItem.Name = "addCustomerMenuItem";
            this.addCustomerMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addCustomerMenuItem.Text = "New Customer";
            this.addCustomerMenuItem.Click += new System.EventHandler(this.NewCustomerClick);
            // 
            // addStructureMenuItem2
            // 
            this.addStructureMenuItem2.Name = "addStructureMenuItem2";
            this.addStructureMenuItem2.Size = new System.Drawing.Size(189, 22);
            this.addStructureMenuItem2.Text = "Add Structure";
            this.addStructureMenuItem2.Click += new System.EventHandler(this.AddStructureClick);
            // 
            // addStructureMenuItem
            // 
            this.addStructureMenuItem.Name = "addStructureMenuItem";
            this.addStructureMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addStructureMenuItem.Text = "Add Customer Structure";
            this.addStructureMenuItem.Click += new System.EventHandler(this.AddStructureClick);
            // 
            // markCompletedMenuItem
            // 
            this.markCompletedMenuItem.Name = "markCompletedMenuItem";
            this.markCompletedMenuItem.Size = new System.Drawing.Size(189, 22);
            this.markCompletedMenuItem.Text = "Customer Details";
            this.markCompletedMenuItem.Click += new System.EventHandler(this.EditCustomer);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Size = new System.Drawing.Size(189, 22);
            this.editMenuItem.Text = "Structure Details";
            this.editMenuItem.Click += new System.EventHandler(this.ShowStructureDetail);
            // 
            // firstSeparator
            // 
            this.firstSeparator.Name = "firstSeparator";
            this.firstSeparator.Size = new System.Drawing.Size(186, 6);
            // 
            // browseDocumentMenuItem
            // 
            this.browseDocumentMenuItem.Name = "browseDocumentMenuItem";
            this.browseDocumentMenuItem.Size = new System.Drawing.Size(189, 22);
            this.browseDocumentMenuItem.Text = "Browse Documents";
            this.browseDocumentMenuItem.Click += new System.EventHandler(this.UploadDocumentClick);
            // 
            // addDocumentMenuItem
            // 
            this.addDocumentMenuItem.Name = "addDocumentMenuItem";
            this.addDocumentMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addDocumentMenuItem.Text = "Scan Document";
            this.addDocumentMenuItem.Click += new System.EventHandler(this.ScanClick);
            // 
            // markUnsetMenuItem
            // 
            this.markUnsetMenuItem.Name = "markUnsetMenuItem";
            this.markUnsetMenuItem.Size = new System.Drawing.Size(189, 22);
            this.markUnsetMenuItem.Text = "Paste";
            this.markUnsetMenuItem.Click += new System.EventHandler(this.PasteDocuments);
            // 
            // middleSeparator
            // 
            this.middleSeparator.Name = "middleSeparator";
            this.middleSeparator.Size = new System.Drawing.Size(186, 6);
            // 
            // importStructureMenuItem
            // 
            this.importStructureMenuItem.Name = "importStructureMenuItem";
            this.importStructureMenuItem.Size = new System.Drawing.Size(189, 22);
            this.importStructureMenuItem.Text = "Import";
            this.importStructureMenuItem.Click += new System.EventHandler(this.ImportStructure);
            // 
            // exportStructureMenuItem
            // 
            this.exportStructureMenuItem.Name = "exportStructureMenuItem";
            this.exportStructureMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exportStructureMenuItem.Text = "Export";
            this.exportStructureMenuItem.Click += new System.EventHandler(this.ExportClick);
            // 
            // markPendingMenuItem
            // 
            this.markPendingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.markReadonlyMenuItem,
            this.passwordProtectMenuItem,
            this.accessProtectionMenuItem,
            this.restrictedMenuItem,
            this.deleteItem});
            this.markPendingMenuItem.Name = "markPendingMenuItem";
            this.markPendingMenuItem.Size = new System.Drawing.Size(189, 22);
            this.markPendingMenuItem.Text = "Structure Options";
            // 
            // markReadonlyMenuItem
            // 
            this.markReadonlyMenuItem.Name = "markReadonlyMenuItem";
            this.markReadonlyMenuItem.Size = new System.Drawing.Size(200, 22);
            this.markReadonlyMenuItem.Text = "Read Only";
            this.markReadonlyMenuItem.Click += new System.EventHandler(this.OnReadonlyClick);
            // 
            // passwordProtectMenuItem
            // 
            this.passwordProtectMenuItem.Name = "passwordProtectMenuItem";
            this.passwordProtectMenuItem.Size = new System.Drawing.Size(200, 22);
            this.passwordProtectMenuItem.Text = "Password Protect";
            this.passwordProtectMenuItem.Click += new System.EventHandler(this.OnPasswordProtectClick);
            // 
            // accessProtectionMenuItem
            // 
            this.accessProtectionMenuItem.Name = "accessProtectionMenuItem";
            this.accessProtectionMenuItem.Size = new System.Drawing.Size(200, 22);
            this.accessProtectionMenuItem.Text = "Restrict Access To Me";
            this.accessProtectionMenuItem.Click += new System.EventHandler(this.OnAccessProtectionClick);
            // 
            // restrictedMenuItem
            // 
            this.restrictedMenuItem.Name = "restrictedMenuItem";
            this.restrictedMenuItem.Size = new System.Drawing.Size(200, 22);
            this.restrictedMenuItem.Text = "Remove Access Restriction";
            this.restrictedMenuItem.Click += new System.EventHandler(this.OnRestrictedClick);
            // 
            // deleteItem
            // 
            this.deleteItem.Name = "deleteItem";
            this.deleteItem.Size = new System.Drawing.Size(200, 22);
            this.deleteItem.Text = "Delete";
            this.deleteItem.Click += new System.EventHandler(this.OnDeleteStructureClick);
            // 
            // bottomSeparator
            // 
            this.bottomSeparator.Name = "bottomSeparator";
            this.bottomSeparator.Size = new System.Drawing.Size(186, 6);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exportMenuItem.Text = "Maximize";
            this.exportMenuItem.Click += new System.EventHandler(this.menu_tile_Click);
            // 
            // iconImages
            // 
            this.iconImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconImages.ImageSize = new System.Drawing.Size(16, 16);
            this.iconImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.searchTextBox);
            this.searchPanel.Controls.Add(this.customerLabel);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchPanel.Location = new System.Drawing.Point(0, 0);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(300, 30);
            this.searchPanel.TabIndex = 0;
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchTextBox.Location = new System.Drawing.Point(70, 5);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(225, 20);
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.TextChanged += new System.EventHandler(this.HighlightSearchResults);
            // 
            // customerLabel
            // 
            this.customerLabel.AutoSize = true;
            this.customerLabel.Location = new System.Drawing.Point(5, 8);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(57, 13);
            this.customerLabel.TabIndex = 0;
            this.customerLabel.Text = "Customer :";
            // 
            // documentListView
            // 
            this.documentListView.AllowDrop = true;
            this.documentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.documentNameColumn,
            this.creationDateColumn,
            this.dateColumn,
            this.notesColumn});
            this.documentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentListView.FullRowSelect = true;
            this.documentListView.HideSelection = false;
            this.documentListView.Location = new System.Drawing.Point(0, 30);
            this.documentListView.Name = "documentListView";
            this.documentListView.Size = new System.Drawing.Size(580, 531);
            this.documentListView.SmallImageList = this.iconImages;
            this.documentListView.TabIndex = 1;
            this.documentListView.UseCompatibleStateImageBehavior = false;
            this.documentListView.View = System.Windows.Forms.View.Details;
            this.documentListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleListItemDrop);
            this.documentListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDocumentKeyDown);
            this.documentListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OpenSelectedDocument);
            this.documentListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UpdateDocumentContextMenu);
            // 
            // documentNameColumn
            // 
            this.documentNameColumn.Text = "Document";
            this.documentNameColumn.Width = 250;
            // 
            // creationDateColumn
            // 
            this.creationDateColumn.Text = "Created";
            this.creationDateColumn.Width = 100;
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Filed";
            this.dateColumn.Width = 100;
            // 
            // notesColumn
            // 
            this.notesColumn.Text = "Notes";
            this.notesColumn.Width = 120;
            // 
            // documentContextMenu
            // 
            this.documentContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutMenuItem,
            this.copyItem,
            this.openMenuItem,
            this.copyMenuItem});
            this.documentContextMenu.Name = "documentContextMenu";
            this.documentContextMenu.Size = new System.Drawing.Size(150, 92);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.Size = new System.Drawing.Size(149, 22);
            this.cutMenuItem.Text = "Cut";
            this.cutMenuItem.Click += new System.EventHandler(this.CutDocuments);
            // 
            // copyItem
            // 
            this.copyItem.Name = "copyItem";
            this.copyItem.Size = new System.Drawing.Size(149, 22);
            this.copyItem.Text = "Delete";
            this.copyItem.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openMenuItem.Text = "Save As PDF";
            this.openMenuItem.Click += new System.EventHandler(this.ConvertSelectedToPdf);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(149, 22);
            this.copyMenuItem.Text = "E-mail";
            this.copyMenuItem.Click += new System.EventHandler(this.EmailDocuments);
            // 
            // listPanel
            // 
            this.listPanel.Controls.Add(this.LoadingLabel);
            this.listPanel.Controls.Add(this.documentCountLabel);
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.listPanel.Location = new System.Drawing.Point(0, 0);
            this.listPanel.Name = "listPanel";
            this.listPanel.Size = new System.Drawing.Size(580, 30);
            this.listPanel.TabIndex = 0;
            // 
            // LoadingLabel
            // 
            this.LoadingLabel.AutoSize = true;
            this.LoadingLabel.Location = new System.Drawing.Point(250, 8);
            this.LoadingLabel.Name = "LoadingLabel";
            this.LoadingLabel.Size = new System.Drawing.Size(54, 13);
            this.LoadingLabel.TabIndex = 1;
            this.LoadingLabel.Text = "Loading...";
            this.LoadingLabel.Visible = false;
            // 
            // documentCountLabel
            // 
            this.documentCountLabel.AutoSize = true;
            this.documentCountLabel.Location = new System.Drawing.Point(5, 8);
            this.documentCountLabel.Name = "documentCountLabel";
            this.documentCountLabel.Size = new System.Drawing.Size(0, 13);
            this.documentCountLabel.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // documentPollTimer
            // 
            this.documentPollTimer.Interval = 5000D;
            this.documentPollTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnDocumentPollElapsed);
            // 
            // customerPollTimer
            // 
            this.customerPollTimer.Interval = 5000D;
            this.customerPollTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnCustomerPollElapsed);
            // 
            // structurePollTimer
            // 
            this.structurePollTimer.Interval = 5000D;
            this.structurePollTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnStructurePollElapsed);
            // 
            // genRefreshPollTimer
            // 
            this.genRefreshPollTimer.Interval = 5000D;
            this.genRefreshPollTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnGeneralStructurePollElapsed);
            // 
            // genDocPollTimer
            // 
            this.genDocPollTimer.Interval = 5000D;
            this.genDocPollTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnGeneralDocumentPollElapsed);
            // 
            // Structure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.mainSplitter);
            this.Name = "Structure";
            this.ShowIcon = false;
            this.Text = "Structure";
            this.Load += new System.EventHandler(this.OnStructureLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnStructureClosed);
            this.mainSplitter.Panel1.ResumeLayout(false);
            this.mainSplitter.Panel2.ResumeLayout(false);
            this.mainSplitter.ResumeLayout(false);
            this.structureContextMenu.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.documentContextMenu.ResumeLayout(false);
            this.listPanel.ResumeLayout(false);
            this.listPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPollTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerPollTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.structurePollTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genRefreshPollTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genDocPollTimer)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
