namespace YouTubeSchedule
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            Calendar.DrawTool drawTool1 = new Calendar.DrawTool();
            this.dayView = new Calendar.DayView();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSaveXML = new System.Windows.Forms.Button();
            this.lblVideoID = new System.Windows.Forms.Label();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sepToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.foldersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputFolderLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputFolderToolStripMenuItem = new System.Windows.Forms.ToolStripTextBox();
            this.outputFolderLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputFolderToolStripMenuItem = new System.Windows.Forms.ToolStripTextBox();
            this.numberingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberFormatLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberFormatToolStripMenuItem = new System.Windows.Forms.ToolStripTextBox();
            this.startFromLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startFromToolStripMenuItem = new System.Windows.Forms.ToolStripTextBox();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkLogFileSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpVideoInfo = new System.Windows.Forms.GroupBox();
            this.txtVideoID = new System.Windows.Forms.TextBox();
            this.txtVideoExt = new System.Windows.Forms.TextBox();
            this.lblVideoExt = new System.Windows.Forms.Label();
            this.btnVideoDelete = new System.Windows.Forms.Button();
            this.btnVideoNew = new System.Windows.Forms.Button();
            this.btnVideoReset = new System.Windows.Forms.Button();
            this.txtVideoTime = new System.Windows.Forms.TextBox();
            this.txtVideoUniqueID = new System.Windows.Forms.TextBox();
            this.btnVideoSave = new System.Windows.Forms.Button();
            this.lblVideoUniqueID = new System.Windows.Forms.Label();
            this.txtVideoLocation = new System.Windows.Forms.TextBox();
            this.lblVideoLocation = new System.Windows.Forms.Label();
            this.lblVideoTime = new System.Windows.Forms.Label();
            this.txtVideoTitle = new System.Windows.Forms.TextBox();
            this.lblVideoTitle = new System.Windows.Forms.Label();
            this.btnVideoRename = new System.Windows.Forms.Button();
            this.btnReloadXML = new System.Windows.Forms.Button();
            this.tbDayViewZoom = new System.Windows.Forms.TrackBar();
            this.lblDayViewZoom = new System.Windows.Forms.Label();
            this.DEBUG_DUMP_VIDEOINFO = new System.Windows.Forms.Button();
            this.btnDeleteXML = new System.Windows.Forms.Button();
            this.btnDVPrevious = new System.Windows.Forms.Button();
            this.btnDVNext = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.grpVideoInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDayViewZoom)).BeginInit();
            this.SuspendLayout();
            //
            // dayView
            //
            drawTool1.DayView = this.dayView;
            this.dayView.ActiveTool = drawTool1;
            this.dayView.AmPmDisplay = false;
            this.dayView.AppHeightMode = Calendar.DayView.AppHeightDrawMode.TrueHeightAll;
            this.dayView.DrawAllAppBorder = false;
            this.dayView.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.dayView.Location = new System.Drawing.Point(257, 62);
            this.dayView.MinHalfHourApp = false;
            this.dayView.Name = "dayView";
            this.dayView.SelectionEnd = new System.DateTime(0L);
            this.dayView.SelectionStart = new System.DateTime(0L);
            this.dayView.Size = new System.Drawing.Size(614, 517);
            this.dayView.SlotsPerHour = 2;
            this.dayView.StartDate = new System.DateTime(0L);
            this.dayView.TabIndex = 7;
            this.dayView.WorkingHourEnd = 23;
            this.dayView.WorkingHourStart = 0;
            this.dayView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseDoubleClick);
            //
            // openFileDialog
            //
            this.openFileDialog.FileName = "Movie File";
            this.openFileDialog.Title = "Search for file...";
            // 
            // btnSaveXML
            // 
            this.btnSaveXML.Location = new System.Drawing.Point(173, 461);
            this.btnSaveXML.Name = "btnSaveXML";
            this.btnSaveXML.Size = new System.Drawing.Size(75, 23);
            this.btnSaveXML.TabIndex = 21;
            this.btnSaveXML.Text = "Save Data";
            this.toolTip.SetToolTip(this.btnSaveXML, "This saves your videos to file, you MUST use this when you finish otherwise your " +
        "details will not be saved through sessions.");
            this.btnSaveXML.UseVisualStyleBackColor = true;
            this.btnSaveXML.Click += new System.EventHandler(this.btnSaveXML_Click);
            // 
            // lblVideoID
            // 
            this.lblVideoID.AutoSize = true;
            this.lblVideoID.Location = new System.Drawing.Point(6, 22);
            this.lblVideoID.Name = "lblVideoID";
            this.lblVideoID.Size = new System.Drawing.Size(21, 13);
            this.lblVideoID.TabIndex = 26;
            this.lblVideoID.Text = "ID:";
            this.toolTip.SetToolTip(this.lblVideoID, "VideoInfo primary key.");
            // 
            // monthCalendar
            // 
            this.monthCalendar.Location = new System.Drawing.Point(18, 33);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 6;
            this.monthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(919, 24);
            this.menuStrip.TabIndex = 9;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.sepToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.saveToolStripMenuItem.Text = "Save Settings";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // sepToolStripMenuItem
            // 
            this.sepToolStripMenuItem.Name = "sepToolStripMenuItem";
            this.sepToolStripMenuItem.Size = new System.Drawing.Size(140, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.foldersToolStripMenuItem,
            this.numberingToolStripMenuItem,
            this.advancedToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // foldersToolStripMenuItem
            // 
            this.foldersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputFolderLabelToolStripMenuItem,
            this.outputFolderLabelToolStripMenuItem});
            this.foldersToolStripMenuItem.Name = "foldersToolStripMenuItem";
            this.foldersToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.foldersToolStripMenuItem.Text = "Folders";
            this.foldersToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.foldersToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // inputFolderLabelToolStripMenuItem
            // 
            this.inputFolderLabelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputFolderToolStripMenuItem});
            this.inputFolderLabelToolStripMenuItem.Name = "inputFolderLabelToolStripMenuItem";
            this.inputFolderLabelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.inputFolderLabelToolStripMenuItem.Text = "Input Folder";
            // 
            // inputFolderToolStripMenuItem
            // 
            this.inputFolderToolStripMenuItem.AccessibleName = "Input Folder";
            this.inputFolderToolStripMenuItem.BackColor = System.Drawing.Color.LightGray;
            this.inputFolderToolStripMenuItem.Name = "inputFolderToolStripMenuItem";
            this.inputFolderToolStripMenuItem.Size = new System.Drawing.Size(212, 23);
            this.inputFolderToolStripMenuItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputFolderToolStripMenuItem_KeyPress);
            this.inputFolderToolStripMenuItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuTextBox_KeyUp);
            this.inputFolderToolStripMenuItem.TextBox.DoubleClick += new System.EventHandler(this.inputFolderToolStripMenuItem_DoubleClick);
            // 
            // outputFolderLabelToolStripMenuItem
            // 
            this.outputFolderLabelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputFolderToolStripMenuItem});
            this.outputFolderLabelToolStripMenuItem.Name = "outputFolderLabelToolStripMenuItem";
            this.outputFolderLabelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.outputFolderLabelToolStripMenuItem.Text = "Output Folder";
            // 
            // outputFolderToolStripMenuItem
            // 
            this.outputFolderToolStripMenuItem.BackColor = System.Drawing.Color.LightGray;
            this.outputFolderToolStripMenuItem.Name = "outputFolderToolStripMenuItem";
            this.outputFolderToolStripMenuItem.Size = new System.Drawing.Size(212, 23);
            this.outputFolderToolStripMenuItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.outputFolderToolStripMenuItem_KeyPress);
            this.outputFolderToolStripMenuItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuTextBox_KeyUp);
            this.outputFolderToolStripMenuItem.TextBox.DoubleClick += new System.EventHandler(this.outputFolderToolStripMenuItem_DoubleClick);
            // 
            // numberingToolStripMenuItem
            // 
            this.numberingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberFormatLabelToolStripMenuItem,
            this.startFromLabelToolStripMenuItem});
            this.numberingToolStripMenuItem.Name = "numberingToolStripMenuItem";
            this.numberingToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.numberingToolStripMenuItem.Text = "Numbering";
            // 
            // numberFormatLabelToolStripMenuItem
            // 
            this.numberFormatLabelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberFormatToolStripMenuItem});
            this.numberFormatLabelToolStripMenuItem.Name = "numberFormatLabelToolStripMenuItem";
            this.numberFormatLabelToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.numberFormatLabelToolStripMenuItem.Text = "Number Format";
            // 
            // numberFormatToolStripMenuItem
            // 
            this.numberFormatToolStripMenuItem.BackColor = System.Drawing.Color.LightGray;
            this.numberFormatToolStripMenuItem.Name = "numberFormatToolStripMenuItem";
            this.numberFormatToolStripMenuItem.Size = new System.Drawing.Size(159, 23);
            this.numberFormatToolStripMenuItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numberFormatToolStripMenuItem_KeyPress);
            this.numberFormatToolStripMenuItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuTextBox_KeyUp);
            this.numberFormatToolStripMenuItem.TextChanged += new System.EventHandler(this.numberFormatToolStripMenuItem_TextChanged);
            // 
            // startFromLabelToolStripMenuItem
            // 
            this.startFromLabelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startFromToolStripMenuItem});
            this.startFromLabelToolStripMenuItem.Name = "startFromLabelToolStripMenuItem";
            this.startFromLabelToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.startFromLabelToolStripMenuItem.Text = "Start From";
            // 
            // startFromToolStripMenuItem
            // 
            this.startFromToolStripMenuItem.BackColor = System.Drawing.Color.LightGray;
            this.startFromToolStripMenuItem.Name = "startFromToolStripMenuItem";
            this.startFromToolStripMenuItem.Size = new System.Drawing.Size(159, 23);
            this.startFromToolStripMenuItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.startFromToolStripMenuItem_KeyPress);
            this.startFromToolStripMenuItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuTextBox_KeyUp);
            this.startFromToolStripMenuItem.TextChanged += new System.EventHandler(this.startFromToolStripMenuItem_TextChanged);
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkLogFileSizeToolStripMenuItem,
            this.clearLogFileToolStripMenuItem,
            this.deleteLogFileToolStripMenuItem});
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.advancedToolStripMenuItem.Text = "Advanced";
            // 
            // checkLogFileSizeToolStripMenuItem
            // 
            this.checkLogFileSizeToolStripMenuItem.Name = "checkLogFileSizeToolStripMenuItem";
            this.checkLogFileSizeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.checkLogFileSizeToolStripMenuItem.Text = "Check Log File Size";
            this.checkLogFileSizeToolStripMenuItem.Click += new System.EventHandler(this.checkLogFileSizeToolStripMenuItem_Click);
            // 
            // clearLogFileToolStripMenuItem
            // 
            this.clearLogFileToolStripMenuItem.Name = "clearLogFileToolStripMenuItem";
            this.clearLogFileToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.clearLogFileToolStripMenuItem.Text = "Clear Log File";
            this.clearLogFileToolStripMenuItem.Click += new System.EventHandler(this.clearLogFileToolStripMenuItem_Click);
            // 
            // deleteLogFileToolStripMenuItem
            // 
            this.deleteLogFileToolStripMenuItem.Name = "deleteLogFileToolStripMenuItem";
            this.deleteLogFileToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.deleteLogFileToolStripMenuItem.Text = "Delete Log File";
            this.deleteLogFileToolStripMenuItem.Click += new System.EventHandler(this.deleteLogFileToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // grpVideoInfo
            //
            this.grpVideoInfo.Controls.Add(this.txtVideoID);
            this.grpVideoInfo.Controls.Add(this.lblVideoID);
            this.grpVideoInfo.Controls.Add(this.txtVideoExt);
            this.grpVideoInfo.Controls.Add(this.lblVideoExt);
            this.grpVideoInfo.Controls.Add(this.btnVideoDelete);
            this.grpVideoInfo.Controls.Add(this.btnVideoNew);
            this.grpVideoInfo.Controls.Add(this.btnVideoReset);
            this.grpVideoInfo.Controls.Add(this.txtVideoTime);
            this.grpVideoInfo.Controls.Add(this.txtVideoUniqueID);
            this.grpVideoInfo.Controls.Add(this.btnVideoSave);
            this.grpVideoInfo.Controls.Add(this.lblVideoUniqueID);
            this.grpVideoInfo.Controls.Add(this.txtVideoLocation);
            this.grpVideoInfo.Controls.Add(this.lblVideoLocation);
            this.grpVideoInfo.Controls.Add(this.lblVideoTime);
            this.grpVideoInfo.Controls.Add(this.txtVideoTitle);
            this.grpVideoInfo.Controls.Add(this.lblVideoTitle);
            this.grpVideoInfo.Location = new System.Drawing.Point(18, 207);
            this.grpVideoInfo.Name = "grpVideoInfo";
            this.grpVideoInfo.Size = new System.Drawing.Size(230, 248);
            this.grpVideoInfo.TabIndex = 12;
            this.grpVideoInfo.TabStop = false;
            this.grpVideoInfo.Text = "Video Info";
            //
            // txtVideoID
            // 
            this.txtVideoID.Location = new System.Drawing.Point(195, 19);
            this.txtVideoID.Name = "txtVideoID";
            this.txtVideoID.ReadOnly = true;
            this.txtVideoID.Size = new System.Drawing.Size(29, 20);
            this.txtVideoID.TabIndex = 27;
            // 
            // txtVideoExt
            // 
            this.txtVideoExt.Location = new System.Drawing.Point(124, 179);
            this.txtVideoExt.Name = "txtVideoExt";
            this.txtVideoExt.ReadOnly = true;
            this.txtVideoExt.Size = new System.Drawing.Size(100, 20);
            this.txtVideoExt.TabIndex = 25;
            // 
            // lblVideoExt
            // 
            this.lblVideoExt.AutoSize = true;
            this.lblVideoExt.Location = new System.Drawing.Point(6, 182);
            this.lblVideoExt.Name = "lblVideoExt";
            this.lblVideoExt.Size = new System.Drawing.Size(56, 13);
            this.lblVideoExt.TabIndex = 24;
            this.lblVideoExt.Text = "Extension:";
            // 
            // btnVideoDelete
            // 
            this.btnVideoDelete.Location = new System.Drawing.Point(62, 215);
            this.btnVideoDelete.Name = "btnVideoDelete";
            this.btnVideoDelete.Size = new System.Drawing.Size(50, 23);
            this.btnVideoDelete.TabIndex = 20;
            this.btnVideoDelete.Text = "Delete";
            this.btnVideoDelete.UseVisualStyleBackColor = true;
            this.btnVideoDelete.Click += new System.EventHandler(this.btnVideoDelete_Click);
            // 
            // btnVideoNew
            // 
            this.btnVideoNew.Location = new System.Drawing.Point(6, 215);
            this.btnVideoNew.Name = "btnVideoNew";
            this.btnVideoNew.Size = new System.Drawing.Size(50, 23);
            this.btnVideoNew.TabIndex = 19;
            this.btnVideoNew.Text = "New";
            this.btnVideoNew.UseVisualStyleBackColor = true;
            this.btnVideoNew.Click += new System.EventHandler(this.btnVideoNew_Click);
            // 
            // btnVideoReset
            // 
            this.btnVideoReset.Location = new System.Drawing.Point(118, 215);
            this.btnVideoReset.Name = "btnVideoReset";
            this.btnVideoReset.Size = new System.Drawing.Size(50, 23);
            this.btnVideoReset.TabIndex = 18;
            this.btnVideoReset.Text = "Reset";
            this.btnVideoReset.UseVisualStyleBackColor = true;
            this.btnVideoReset.Click += new System.EventHandler(this.btnVideoReset_Click);
            // 
            // txtVideoTime
            // 
            this.txtVideoTime.Location = new System.Drawing.Point(67, 84);
            this.txtVideoTime.Name = "txtVideoTime";
            this.txtVideoTime.ReadOnly = true;
            this.txtVideoTime.Size = new System.Drawing.Size(157, 20);
            this.txtVideoTime.TabIndex = 17;
            // 
            // txtVideoUniqueID
            // 
            this.txtVideoUniqueID.Location = new System.Drawing.Point(67, 153);
            this.txtVideoUniqueID.Name = "txtVideoUniqueID";
            this.txtVideoUniqueID.ReadOnly = true;
            this.txtVideoUniqueID.Size = new System.Drawing.Size(157, 20);
            this.txtVideoUniqueID.TabIndex = 16;
            // 
            // btnVideoSave
            // 
            this.btnVideoSave.Location = new System.Drawing.Point(174, 215);
            this.btnVideoSave.Name = "btnVideoSave";
            this.btnVideoSave.Size = new System.Drawing.Size(50, 23);
            this.btnVideoSave.TabIndex = 15;
            this.btnVideoSave.Text = "Save";
            this.btnVideoSave.UseVisualStyleBackColor = true;
            this.btnVideoSave.Click += new System.EventHandler(this.btnVideoSave_Click);
            // 
            // lblVideoUniqueID
            // 
            this.lblVideoUniqueID.AutoSize = true;
            this.lblVideoUniqueID.Location = new System.Drawing.Point(6, 156);
            this.lblVideoUniqueID.Name = "lblVideoUniqueID";
            this.lblVideoUniqueID.Size = new System.Drawing.Size(55, 13);
            this.lblVideoUniqueID.TabIndex = 14;
            this.lblVideoUniqueID.Text = "UniqueID:";
            // 
            // txtVideoLocation
            // 
            this.txtVideoLocation.Location = new System.Drawing.Point(6, 127);
            this.txtVideoLocation.Name = "txtVideoLocation";
            this.txtVideoLocation.ReadOnly = true;
            this.txtVideoLocation.Size = new System.Drawing.Size(218, 20);
            this.txtVideoLocation.TabIndex = 13;
            // 
            // lblVideoLocation
            // 
            this.lblVideoLocation.AutoSize = true;
            this.lblVideoLocation.Location = new System.Drawing.Point(6, 111);
            this.lblVideoLocation.Name = "lblVideoLocation";
            this.lblVideoLocation.Size = new System.Drawing.Size(51, 13);
            this.lblVideoLocation.TabIndex = 12;
            this.lblVideoLocation.Text = "Location:";
            // 
            // lblVideoTime
            // 
            this.lblVideoTime.AutoSize = true;
            this.lblVideoTime.Location = new System.Drawing.Point(6, 87);
            this.lblVideoTime.Name = "lblVideoTime";
            this.lblVideoTime.Size = new System.Drawing.Size(33, 13);
            this.lblVideoTime.TabIndex = 2;
            this.lblVideoTime.Text = "Time:";
            // 
            // txtVideoTitle
            // 
            this.txtVideoTitle.Location = new System.Drawing.Point(6, 58);
            this.txtVideoTitle.Name = "txtVideoTitle";
            this.txtVideoTitle.Size = new System.Drawing.Size(218, 20);
            this.txtVideoTitle.TabIndex = 1;
            // 
            // lblVideoTitle
            // 
            this.lblVideoTitle.AutoSize = true;
            this.lblVideoTitle.Location = new System.Drawing.Point(6, 42);
            this.lblVideoTitle.Name = "lblVideoTitle";
            this.lblVideoTitle.Size = new System.Drawing.Size(30, 13);
            this.lblVideoTitle.TabIndex = 0;
            this.lblVideoTitle.Text = "Title:";
            // 
            // btnVideoRename
            // 
            this.btnVideoRename.Location = new System.Drawing.Point(18, 556);
            this.btnVideoRename.Name = "btnVideoRename";
            this.btnVideoRename.Size = new System.Drawing.Size(230, 23);
            this.btnVideoRename.TabIndex = 23;
            this.btnVideoRename.Text = "Rename Videos";
            this.btnVideoRename.UseVisualStyleBackColor = true;
            this.btnVideoRename.Click += new System.EventHandler(this.btnVideoRename_Click);
            // 
            // btnReloadXML
            // 
            this.btnReloadXML.Location = new System.Drawing.Point(92, 461);
            this.btnReloadXML.Name = "btnReloadXML";
            this.btnReloadXML.Size = new System.Drawing.Size(75, 23);
            this.btnReloadXML.TabIndex = 22;
            this.btnReloadXML.Text = "Reload Data";
            this.btnReloadXML.UseVisualStyleBackColor = true;
            this.btnReloadXML.Click += new System.EventHandler(this.btnReloadXML_Click);
            //
            // tbDayViewZoom
            //
            this.tbDayViewZoom.Location = new System.Drawing.Point(877, 49);
            this.tbDayViewZoom.Maximum = 50;
            this.tbDayViewZoom.Minimum = 5;
            this.tbDayViewZoom.Name = "tbDayViewZoom";
            this.tbDayViewZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbDayViewZoom.Size = new System.Drawing.Size(45, 203);
            this.tbDayViewZoom.TabIndex = 13;
            this.tbDayViewZoom.Value = 18;
            this.tbDayViewZoom.Scroll += new System.EventHandler(this.tbDayViewZoom_Scroll);
            //
            // lblDayViewZoom
            //
            this.lblDayViewZoom.AutoSize = true;
            this.lblDayViewZoom.Location = new System.Drawing.Point(877, 33);
            this.lblDayViewZoom.Name = "lblDayViewZoom";
            this.lblDayViewZoom.Size = new System.Drawing.Size(37, 13);
            this.lblDayViewZoom.TabIndex = 14;
            this.lblDayViewZoom.Text = "Zoom:";
            //
            // DEBUG_DUMP_VIDEOINFO
            //
            this.DEBUG_DUMP_VIDEOINFO.Location = new System.Drawing.Point(206, 515);
            this.DEBUG_DUMP_VIDEOINFO.Name = "DEBUG_DUMP_VIDEOINFO";
            this.DEBUG_DUMP_VIDEOINFO.Size = new System.Drawing.Size(42, 23);
            this.DEBUG_DUMP_VIDEOINFO.TabIndex = 24;
            this.DEBUG_DUMP_VIDEOINFO.Text = "d";
            this.DEBUG_DUMP_VIDEOINFO.UseVisualStyleBackColor = true;
            this.DEBUG_DUMP_VIDEOINFO.Visible = false;
            this.DEBUG_DUMP_VIDEOINFO.Click += new System.EventHandler(this.DEBUG_DUMP_VIDEOINFO_Click);
            //
            // btnDeleteXML
            //
            this.btnDeleteXML.Location = new System.Drawing.Point(18, 461);
            this.btnDeleteXML.Name = "btnDeleteXML";
            this.btnDeleteXML.Size = new System.Drawing.Size(69, 23);
            this.btnDeleteXML.TabIndex = 25;
            this.btnDeleteXML.Text = "Delete All";
            this.btnDeleteXML.UseVisualStyleBackColor = true;
            this.btnDeleteXML.Click += new System.EventHandler(this.btnDeleteXML_Click);
            // 
            // btnDVPrevious
            // 
            this.btnDVPrevious.Location = new System.Drawing.Point(257, 33);
            this.btnDVPrevious.Name = "btnDVPrevious";
            this.btnDVPrevious.Size = new System.Drawing.Size(100, 23);
            this.btnDVPrevious.TabIndex = 26;
            this.btnDVPrevious.Text = "<- Previous Day";
            this.btnDVPrevious.UseVisualStyleBackColor = true;
            this.btnDVPrevious.Click += new System.EventHandler(this.btnDVPrevious_Click);
            // 
            // btnDVNext
            // 
            this.btnDVNext.Location = new System.Drawing.Point(771, 33);
            this.btnDVNext.Name = "btnDVNext";
            this.btnDVNext.Size = new System.Drawing.Size(100, 23);
            this.btnDVNext.TabIndex = 27;
            this.btnDVNext.Text = "Next Day ->";
            this.btnDVNext.UseVisualStyleBackColor = true;
            this.btnDVNext.Click += new System.EventHandler(this.btnDVNext_Click);
            //
            // frmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 587);
            this.Controls.Add(this.btnDVNext);
            this.Controls.Add(this.btnDVPrevious);
            this.Controls.Add(this.btnDeleteXML);
            this.Controls.Add(this.DEBUG_DUMP_VIDEOINFO);
            this.Controls.Add(this.lblDayViewZoom);
            this.Controls.Add(this.tbDayViewZoom);
            this.Controls.Add(this.grpVideoInfo);
            this.Controls.Add(this.dayView);
            this.Controls.Add(this.btnVideoRename);
            this.Controls.Add(this.monthCalendar);
            this.Controls.Add(this.btnReloadXML);
            this.Controls.Add(this.btnSaveXML);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Youtube Video Scheduler and Renamer";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.grpVideoInfo.ResumeLayout(false);
            this.grpVideoInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDayViewZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private Calendar.DayView dayView;

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem foldersToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox inputFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox outputFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberingToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox numberFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox startFromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputFolderLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputFolderLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator sepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberFormatLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startFromLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearLogFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLogFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.GroupBox grpVideoInfo;
        private System.Windows.Forms.Label lblVideoTitle;
        private System.Windows.Forms.TextBox txtVideoTitle;
        private System.Windows.Forms.Label lblVideoTime;
        private System.Windows.Forms.Label lblVideoLocation;
        private System.Windows.Forms.TextBox txtVideoLocation;
        private System.Windows.Forms.Label lblVideoUniqueID;
        private System.Windows.Forms.ToolStripMenuItem checkLogFileSizeToolStripMenuItem;
        private System.Windows.Forms.Button btnVideoSave;
        private System.Windows.Forms.TextBox txtVideoUniqueID;
        private System.Windows.Forms.TextBox txtVideoTime;
        private System.Windows.Forms.Button btnVideoNew;
        private System.Windows.Forms.Button btnVideoReset;
        private System.Windows.Forms.Button btnVideoDelete;
        private System.Windows.Forms.Button btnSaveXML;
        private System.Windows.Forms.TrackBar tbDayViewZoom;
        private System.Windows.Forms.Label lblDayViewZoom;
        private System.Windows.Forms.Button btnReloadXML;
        private System.Windows.Forms.Button btnVideoRename;
        private System.Windows.Forms.TextBox txtVideoExt;
        private System.Windows.Forms.Label lblVideoExt;
        private System.Windows.Forms.Label lblVideoID;
        private System.Windows.Forms.TextBox txtVideoID;
        private System.Windows.Forms.Button DEBUG_DUMP_VIDEOINFO;
        private System.Windows.Forms.Button btnDeleteXML;
        private System.Windows.Forms.Button btnDVPrevious;
        private System.Windows.Forms.Button btnDVNext;
    }
}
