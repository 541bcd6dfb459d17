namespace StockRunnersLayout
{
    partial class frmMainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainWindow));
            this.cbMarket = new System.Windows.Forms.ComboBox();
            this.btnShowRunners = new System.Windows.Forms.Button();
            this.gbGeneralSettings = new System.Windows.Forms.GroupBox();
            this.lblStatusPerc = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.gbOverview = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbTopVolume = new System.Windows.Forms.TextBox();
            this.tbBottomVolume = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbVolumeRange = new System.Windows.Forms.ComboBox();
            this.btnShowChart = new System.Windows.Forms.Button();
            this.btnShowDetails = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTopRange = new System.Windows.Forms.TextBox();
            this.tbBottomRange = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbRunners5days = new System.Windows.Forms.ListBox();
            this.cbOrder = new System.Windows.Forms.ComboBox();
            this.cbPriceRange = new System.Windows.Forms.ComboBox();
            this.lbRunners3days = new System.Windows.Forms.ListBox();
            this.msToolBar = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMarketsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToHomepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btnDLUpdates = new System.Windows.Forms.Button();
            this.gbGeneralSettings.SuspendLayout();
            this.gbOverview.SuspendLayout();
            this.msToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cbMarket
            // 
            this.cbMarket.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMarket.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMarket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.cbMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarket.ForeColor = System.Drawing.Color.Gold;
            this.cbMarket.FormattingEnabled = true;
            this.cbMarket.Items.AddRange(new object[] {
            "AMEX",
            "NASDAQ",
            "NYSE"});
            this.cbMarket.Location = new System.Drawing.Point(67, 19);
            this.cbMarket.Name = "cbMarket";
            this.cbMarket.Size = new System.Drawing.Size(197, 21);
            this.cbMarket.TabIndex = 0;
            // 
            // btnShowRunners
            // 
            this.btnShowRunners.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnShowRunners.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowRunners.Location = new System.Drawing.Point(67, 46);
            this.btnShowRunners.Name = "btnShowRunners";
            this.btnShowRunners.Size = new System.Drawing.Size(197, 32);
            this.btnShowRunners.TabIndex = 1;
            this.btnShowRunners.Text = "Show Runners";
            this.btnShowRunners.UseVisualStyleBackColor = false;
            this.btnShowRunners.Click += new System.EventHandler(this.btnShowRunners_Click);
            // 
            // gbGeneralSettings
            // 
            this.gbGeneralSettings.Controls.Add(this.lblStatusPerc);
            this.gbGeneralSettings.Controls.Add(this.lblStatus);
            this.gbGeneralSettings.Controls.Add(this.pbDownload);
            this.gbGeneralSettings.Controls.Add(this.label1);
            this.gbGeneralSettings.Controls.Add(this.btnShowRunners);
            this.gbGeneralSettings.Controls.Add(this.cbMarket);
            this.gbGeneralSettings.Location = new System.Drawing.Point(12, 83);
            this.gbGeneralSettings.Name = "gbGeneralSettings";
            this.gbGeneralSettings.Size = new System.Drawing.Size(544, 84);
            this.gbGeneralSettings.TabIndex = 2;
            this.gbGeneralSettings.TabStop = false;
            this.gbGeneralSettings.Text = "Runners selection";
            // 
            // lblStatusPerc
            // 
            this.lblStatusPerc.AutoSize = true;
            this.lblStatusPerc.Location = new System.Drawing.Point(498, 56);
            this.lblStatusPerc.Name = "lblStatusPerc";
            this.lblStatusPerc.Size = new System.Drawing.Size(33, 13);
            this.lblStatusPerc.TabIndex = 6;
            this.lblStatusPerc.Text = "100%";
            this.lblStatusPerc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(285, 43);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "Ready";
            // 
            // pbDownload
            // 
            this.pbDownload.ForeColor = System.Drawing.Color.Yellow;
            this.pbDownload.Location = new System.Drawing.Point(288, 59);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(204, 10);
            this.pbDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbDownload.TabIndex = 3;
            this.pbDownload.Value = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Market:";
            // 
            // gbOverview
            // 
            this.gbOverview.Controls.Add(this.label7);
            this.gbOverview.Controls.Add(this.tbTopVolume);
            this.gbOverview.Controls.Add(this.tbBottomVolume);
            this.gbOverview.Controls.Add(this.label8);
            this.gbOverview.Controls.Add(this.cbVolumeRange);
            this.gbOverview.Controls.Add(this.btnShowChart);
            this.gbOverview.Controls.Add(this.btnShowDetails);
            this.gbOverview.Controls.Add(this.label6);
            this.gbOverview.Controls.Add(this.tbTopRange);
            this.gbOverview.Controls.Add(this.tbBottomRange);
            this.gbOverview.Controls.Add(this.label5);
            this.gbOverview.Controls.Add(this.label4);
            this.gbOverview.Controls.Add(this.label3);
            this.gbOverview.Controls.Add(this.label2);
            this.gbOverview.Controls.Add(this.lbRunners5days);
            this.gbOverview.Controls.Add(this.cbOrder);
            this.gbOverview.Controls.Add(this.cbPriceRange);
            this.gbOverview.Controls.Add(this.lbRunners3days);
            this.gbOverview.Location = new System.Drawing.Point(12, 173);
            this.gbOverview.Name = "gbOverview";
            this.gbOverview.Size = new System.Drawing.Size(544, 339);
            this.gbOverview.TabIndex = 3;
            this.gbOverview.TabStop = false;
            this.gbOverview.Text = "Runners overview";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(338, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "to";
            // 
            // tbTopVolume
            // 
            this.tbTopVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.tbTopVolume.Enabled = false;
            this.tbTopVolume.ForeColor = System.Drawing.Color.Gold;
            this.tbTopVolume.Location = new System.Drawing.Point(360, 48);
            this.tbTopVolume.Name = "tbTopVolume";
            this.tbTopVolume.Size = new System.Drawing.Size(56, 20);
            this.tbTopVolume.TabIndex = 16;
            this.tbTopVolume.Text = "0";
            this.tbTopVolume.Leave += new System.EventHandler(this.tbLeave);
            this.tbTopVolume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEnterPressed);
            // 
            // tbBottomVolume
            // 
            this.tbBottomVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.tbBottomVolume.Enabled = false;
            this.tbBottomVolume.ForeColor = System.Drawing.Color.Gold;
            this.tbBottomVolume.Location = new System.Drawing.Point(276, 48);
            this.tbBottomVolume.Name = "tbBottomVolume";
            this.tbBottomVolume.Size = new System.Drawing.Size(56, 20);
            this.tbBottomVolume.TabIndex = 15;
            this.tbBottomVolume.Text = "0";
            this.tbBottomVolume.Leave += new System.EventHandler(this.tbLeave);
            this.tbBottomVolume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEnterPressed);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Volume range:";
            // 
            // cbVolumeRange
            // 
            this.cbVolumeRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVolumeRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVolumeRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.cbVolumeRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVolumeRange.ForeColor = System.Drawing.Color.Gold;
            this.cbVolumeRange.FormattingEnabled = true;
            this.cbVolumeRange.Items.AddRange(new object[] {
            "Ignore",
            "Rising",
            "min 30.000",
            "min 50.000",
            "Custom..."});
            this.cbVolumeRange.Location = new System.Drawing.Point(103, 47);
            this.cbVolumeRange.Name = "cbVolumeRange";
            this.cbVolumeRange.Size = new System.Drawing.Size(155, 21);
            this.cbVolumeRange.TabIndex = 13;
            this.cbVolumeRange.SelectedIndexChanged += new System.EventHandler(this.cbVolumeRange_SelectedIndexChanged);
            // 
            // btnShowChart
            // 
            this.btnShowChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnShowChart.Location = new System.Drawing.Point(288, 309);
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(137, 23);
            this.btnShowChart.TabIndex = 12;
            this.btnShowChart.Text = "Show chart online";
            this.btnShowChart.UseVisualStyleBackColor = false;
            this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
            // 
            // btnShowDetails
            // 
            this.btnShowDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnShowDetails.Location = new System.Drawing.Point(112, 309);
            this.btnShowDetails.Name = "btnShowDetails";
            this.btnShowDetails.Size = new System.Drawing.Size(137, 23);
            this.btnShowDetails.TabIndex = 11;
            this.btnShowDetails.Text = "Show details online";
            this.btnShowDetails.UseVisualStyleBackColor = false;
            this.btnShowDetails.Click += new System.EventHandler(this.btnShowDetails_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(338, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "to";
            // 
            // tbTopRange
            // 
            this.tbTopRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.tbTopRange.Enabled = false;
            this.tbTopRange.ForeColor = System.Drawing.Color.Gold;
            this.tbTopRange.Location = new System.Drawing.Point(360, 21);
            this.tbTopRange.Name = "tbTopRange";
            this.tbTopRange.Size = new System.Drawing.Size(56, 20);
            this.tbTopRange.TabIndex = 9;
            this.tbTopRange.Text = "0";
            this.tbTopRange.Leave += new System.EventHandler(this.tbLeave);
            this.tbTopRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEnterPressed);
            // 
            // tbBottomRange
            // 
            this.tbBottomRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.tbBottomRange.Enabled = false;
            this.tbBottomRange.ForeColor = System.Drawing.Color.Gold;
            this.tbBottomRange.Location = new System.Drawing.Point(276, 21);
            this.tbBottomRange.Name = "tbBottomRange";
            this.tbBottomRange.Size = new System.Drawing.Size(56, 20);
            this.tbBottomRange.TabIndex = 8;
            this.tbBottomRange.Text = "0";
            this.tbBottomRange.Leave += new System.EventHandler(this.tbLeave);
            this.tbBottomRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEnterPressed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(456, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Order by:";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Price range:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "5 day runners";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "3 day runners";
            // 
            // lbRunners5days
            // 
            this.lbRunners5days.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.lbRunners5days.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRunners5days.ForeColor = System.Drawing.Color.Gold;
            this.lbRunners5days.FormattingEnabled = true;
            this.lbRunners5days.ItemHeight = 14;
            this.lbRunners5days.Location = new System.Drawing.Point(272, 103);
            this.lbRunners5days.Name = "lbRunners5days";
            this.lbRunners5days.Size = new System.Drawing.Size(252, 200);
            this.lbRunners5days.TabIndex = 3;
            this.lbRunners5days.SelectedIndexChanged += new System.EventHandler(this.lbRunners5days_SelectedIndexChanged);
            this.lbRunners5days.Enter += new System.EventHandler(this.lbRunners5days_Enter);
            // 
            // cbOrder
            // 
            this.cbOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOrder.BackColor = System.Drawing.Color.Black;
            this.cbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrder.ForeColor = System.Drawing.Color.Yellow;
            this.cbOrder.FormattingEnabled = true;
            this.cbOrder.Items.AddRange(new object[] {
            "Price difference",
            "Volume difference",
            "Last closing price"});
            this.cbOrder.Location = new System.Drawing.Point(446, 51);
            this.cbOrder.Name = "cbOrder";
            this.cbOrder.Size = new System.Drawing.Size(78, 21);
            this.cbOrder.TabIndex = 2;
            this.cbOrder.Visible = false;
            // 
            // cbPriceRange
            // 
            this.cbPriceRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.cbPriceRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceRange.ForeColor = System.Drawing.Color.Gold;
            this.cbPriceRange.FormattingEnabled = true;
            this.cbPriceRange.Items.AddRange(new object[] {
            "All prices",
            "0 to 5",
            "5 to 10",
            "10 to 15",
            "15 to 20",
            "20 to 25",
            "25 to 30",
            "Custom..."});
            this.cbPriceRange.Location = new System.Drawing.Point(103, 20);
            this.cbPriceRange.Name = "cbPriceRange";
            this.cbPriceRange.Size = new System.Drawing.Size(155, 21);
            this.cbPriceRange.TabIndex = 1;
            this.cbPriceRange.SelectedIndexChanged += new System.EventHandler(this.cbPriceRange_SelectedIndexChanged);
            // 
            // lbRunners3days
            // 
            this.lbRunners3days.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.lbRunners3days.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRunners3days.ForeColor = System.Drawing.Color.Gold;
            this.lbRunners3days.FormattingEnabled = true;
            this.lbRunners3days.ItemHeight = 14;
            this.lbRunners3days.Location = new System.Drawing.Point(14, 103);
            this.lbRunners3days.Name = "lbRunners3days";
            this.lbRunners3days.Size = new System.Drawing.Size(252, 200);
            this.lbRunners3days.TabIndex = 0;
            this.lbRunners3days.SelectedIndexChanged += new System.EventHandler(this.lbRunners3days_SelectedIndexChanged);
            this.lbRunners3days.Enter += new System.EventHandler(this.lbRunners3days_Enter);
            // 
            // msToolBar
            // 
            this.msToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.msToolBar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.msToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.msToolBar.Location = new System.Drawing.Point(0, 0);
            this.msToolBar.Name = "msToolBar";
            this.msToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.msToolBar.Size = new System.Drawing.Size(568, 24);
            this.msToolBar.TabIndex = 4;
            this.msToolBar.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExcelToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Yellow;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.MouseLeave += new System.EventHandler(this.fileToolStripMenuItem_MouseLeave);
            this.fileToolStripMenuItem.MouseEnter += new System.EventHandler(this.fileToolStripMenuItem_MouseEnter);
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToExcelToolStripMenuItem.Image")));
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.exportToExcelToolStripMenuItem.Text = "Export to Excel";
            this.exportToExcelToolStripMenuItem.MouseLeave += new System.EventHandler(this.file_MouseLeave);
            this.exportToExcelToolStripMenuItem.MouseEnter += new System.EventHandler(this.file_MouseEnter);
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.MouseLeave += new System.EventHandler(this.file_MouseLeave);
            this.closeToolStripMenuItem.MouseEnter += new System.EventHandler(this.file_MouseEnter);
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.updateMarketsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.MouseLeave += new System.EventHandler(this.fileToolStripMenuItem_MouseLeave);
            this.toolsToolStripMenuItem.MouseEnter += new System.EventHandler(this.fileToolStripMenuItem_MouseEnter);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.refreshToolStripMenuItem.Text = "Clear all local data";
            this.refreshToolStripMenuItem.MouseLeave += new System.EventHandler(this.tools_MouseLeave);
            this.refreshToolStripMenuItem.MouseEnter += new System.EventHandler(this.tools_MouseEnter);
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // updateMarketsToolStripMenuItem
            // 
            this.updateMarketsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("updateMarketsToolStripMenuItem.Image")));
            this.updateMarketsToolStripMenuItem.Name = "updateMarketsToolStripMenuItem";
            this.updateMarketsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.updateMarketsToolStripMenuItem.Text = "Update markets";
            this.updateMarketsToolStripMenuItem.MouseLeave += new System.EventHandler(this.tools_MouseLeave);
            this.updateMarketsToolStripMenuItem.MouseEnter += new System.EventHandler(this.tools_MouseEnter);
            this.updateMarketsToolStripMenuItem.Click += new System.EventHandler(this.updateMarketsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockInformationToolStripMenuItem,
            this.goToHomepageToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.aboutToolStripMenuItem.Text = "Help";
            this.aboutToolStripMenuItem.MouseLeave += new System.EventHandler(this.fileToolStripMenuItem_MouseLeave);
            this.aboutToolStripMenuItem.MouseEnter += new System.EventHandler(this.fileToolStripMenuItem_MouseEnter);
            // 
            // stockInformationToolStripMenuItem
            // 
            this.stockInformationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stockInformationToolStripMenuItem.Image")));
            this.stockInformationToolStripMenuItem.Name = "stockInformationToolStripMenuItem";
            this.stockInformationToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.stockInformationToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.stockInformationToolStripMenuItem.Text = "Online help";
            this.stockInformationToolStripMenuItem.MouseLeave += new System.EventHandler(this.about_MouseLeave);
            this.stockInformationToolStripMenuItem.MouseEnter += new System.EventHandler(this.about_MouseEnter);
            this.stockInformationToolStripMenuItem.Click += new System.EventHandler(this.stockInformationToolStripMenuItem_Click);
            // 
            // goToHomepageToolStripMenuItem
            // 
            this.goToHomepageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("goToHomepageToolStripMenuItem.Image")));
            this.goToHomepageToolStripMenuItem.Name = "goToHomepageToolStripMenuItem";
            this.goToHomepageToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.goToHomepageToolStripMenuItem.Text = "Go to homepage";
            this.goToHomepageToolStripMenuItem.MouseLeave += new System.EventHandler(this.about_MouseLeave);
            this.goToHomepageToolStripMenuItem.MouseEnter += new System.EventHandler(this.about_MouseEnter);
            this.goToHomepageToolStripMenuItem.Click += new System.EventHandler(this.goToHomepageToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem1.Image")));
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(204, 22);
            this.aboutToolStripMenuItem1.Text = "About Stock Runners";
            this.aboutToolStripMenuItem1.MouseLeave += new System.EventHandler(this.about_MouseLeave);
            this.aboutToolStripMenuItem1.MouseEnter += new System.EventHandler(this.about_MouseEnter);
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbLogo.ErrorImage")));
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbLogo.InitialImage")));
            this.pbLogo.Location = new System.Drawing.Point(102, 30);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(377, 47);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLogo.TabIndex = 18;
            this.pbLogo.TabStop = false;
            // 
            // btnDLUpdates
            // 
            this.btnDLUpdates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnDLUpdates.Location = new System.Drawing.Point(410, 1);
            this.btnDLUpdates.Name = "btnDLUpdates";
            this.btnDLUpdates.Size = new System.Drawing.Size(158, 23);
            this.btnDLUpdates.TabIndex = 19;
            this.btnDLUpdates.Text = "Market updates available";
            this.btnDLUpdates.UseVisualStyleBackColor = false;
            this.btnDLUpdates.Visible = false;
            this.btnDLUpdates.Click += new System.EventHandler(this.updateMarketsToolStripMenuItem_Click);
            // 
            // frmMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(568, 521);
            this.Controls.Add(this.btnDLUpdates);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.gbOverview);
            this.Controls.Add(this.gbGeneralSettings);
            this.Controls.Add(this.msToolBar);
            this.ForeColor = System.Drawing.Color.Gold;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msToolBar;
            this.Name = "frmMainWindow";
            this.Text = "Stock Runners";
            this.gbGeneralSettings.ResumeLayout(false);
            this.gbGeneralSettings.PerformLayout();
            this.gbOverview.ResumeLayout(false);
            this.gbOverview.PerformLayout();
            this.msToolBar.ResumeLayout(false);
            this.msToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbMarket;
        private System.Windows.Forms.Button btnShowRunners;
        private System.Windows.Forms.GroupBox gbGeneralSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbOverview;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbRunners5days;
        private System.Windows.Forms.ComboBox cbOrder;
        private System.Windows.Forms.ComboBox cbPriceRange;
        private System.Windows.Forms.ListBox lbRunners3days;
        private System.Windows.Forms.MenuStrip msToolBar;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbTopRange;
        private System.Windows.Forms.TextBox tbBottomRange;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnShowChart;
        private System.Windows.Forms.Button btnShowDetails;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label lblStatusPerc;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbTopVolume;
        private System.Windows.Forms.TextBox tbBottomVolume;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbVolumeRange;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.ToolStripMenuItem updateMarketsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToHomepageToolStripMenuItem;
        private System.Windows.Forms.Button btnDLUpdates;

    }
}
