namespace KYC
{
    partial class KYC_Main
    {
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logOffMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cabinetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administrationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCustomerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel userStatusLabel;
        private System.Windows.Forms.Timer loginTimer;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cabinetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCustomerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.userStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.loginTimer = new System.Windows.Forms.Timer(this.components);
            this.mainMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.cabinetMenuItem,
            this.searchMenuItem,
            this.administrationMenuItem,
            this.importCustomerMenuItem,
            this.windowMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.MdiWindowListItem = this.windowMenuItem;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1024, 24);
            this.mainMenu.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logOffMenuItem,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileMenuItem.Text = "&File";
            // 
            // logOffMenuItem
            // 
            this.logOffMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap01();
            this.logOffMenuItem.Name = "logOffMenuItem";
            this.logOffMenuItem.Size = new System.Drawing.Size(152, 22);
            this.logOffMenuItem.Text = "&Log off";
            this.logOffMenuItem.Click += new System.EventHandler(this.logOffMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap02();
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // cabinetMenuItem
            // 
            this.cabinetMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap03();
            this.cabinetMenuItem.Name = "cabinetMenuItem";
            this.cabinetMenuItem.Size = new System.Drawing.Size(69, 20);
            this.cabinetMenuItem.Text = "&Cabinet";
            this.cabinetMenuItem.Click += new System.EventHandler(this.cabinetMenuItem_Click);
            // 
            // searchMenuItem
            // 
            this.searchMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap05();
            this.searchMenuItem.Name = "searchMenuItem";
            this.searchMenuItem.Size = new System.Drawing.Size(54, 20);
            this.searchMenuItem.Text = "&Search";
            this.searchMenuItem.Click += new System.EventHandler(this.searchMenuItem_Click);
            // 
            // administrationMenuItem
            // 
            this.administrationMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap06();
            this.administrationMenuItem.Name = "administrationMenuItem";
            this.administrationMenuItem.Size = new System.Drawing.Size(98, 20);
            this.administrationMenuItem.Text = "&Administration";
            this.administrationMenuItem.Click += new System.EventHandler(this.administrationMenuItem_Click);
            // 
            // importCustomerMenuItem
            // 
            this.importCustomerMenuItem.Image = global::KYC.Properties.Resources.LoadBitmap07();
            this.importCustomerMenuItem.Name = "importCustomerMenuItem";
            this.importCustomerMenuItem.Size = new System.Drawing.Size(112, 20);
            this.importCustomerMenuItem.Text = "&Import customers";
            this.importCustomerMenuItem.Click += new System.EventHandler(this.importCustomerMenuItem_Click);
            // 
            // windowMenuItem
            // 
            this.windowMenuItem.Name = "windowMenuItem";
            this.windowMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowMenuItem.Text = "&Window";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 746);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // userStatusLabel
            // 
            this.userStatusLabel.Name = "userStatusLabel";
            this.userStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // loginTimer
            // 
            this.loginTimer.Interval = 10000;
            this.loginTimer.Tick += new System.EventHandler(this.loginTimer_Tick);
            // 
            // KYC_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenu);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "KYC_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KYC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KYC_Main_FormClosed);
            this.Load += new System.EventHandler(this.KYC_Main_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
