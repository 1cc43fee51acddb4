namespace FreeScheduleMaker
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            OutlookStyleControls.OutlookBarButton outlookBarButton1 = new OutlookStyleControls.OutlookBarButton();
            OutlookStyleControls.OutlookBarButton outlookBarButton2 = new OutlookStyleControls.OutlookBarButton();
            OutlookStyleControls.OutlookBarButton outlookBarButton3 = new OutlookStyleControls.OutlookBarButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTimeSlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addHolidayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jalleTixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnCurrent = new System.Windows.Forms.ToolStripButton();
            this.ddlSelectedYear = new System.Windows.Forms.ToolStripComboBox();
            this.ddlSelectedMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewEmployee = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnNewShift = new System.Windows.Forms.ToolStripButton();
            this.btnAddHoliday = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.ddlShiftToAssign = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customPanel2 = new FreeScheduleMaker.CustomControls.CustomPanel();
            this.grpSchedule = new FreeScheduleMaker.CustomControls.CustomGroupBox();
            this.grid1 = new SourceGrid.Grid();
            this.customPanel1 = new FreeScheduleMaker.CustomControls.CustomPanel();
            this.grpLeft = new FreeScheduleMaker.CustomControls.CustomGroupBox();
            this.customPanel3 = new FreeScheduleMaker.CustomControls.CustomPanel();
            this.lstHolidays = new System.Windows.Forms.ListView();
            this.lstShift = new System.Windows.Forms.ListView();
            this.lstEmployees = new System.Windows.Forms.ListView();
            this.outlookBar1 = new OutlookStyleControls.OutlookBar();
            this.menuStrip1.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.grpSchedule.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.grpLeft.SuspendLayout();
            this.customPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(913, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newScheduleToolStripMenuItem,
            this.openScheduleToolStripMenuItem,
            this.saveScheduleToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newScheduleToolStripMenuItem
            // 
            this.newScheduleToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.document_plain;
            this.newScheduleToolStripMenuItem.Name = "newScheduleToolStripMenuItem";
            this.newScheduleToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.newScheduleToolStripMenuItem.Text = "New Schedule";
            this.newScheduleToolStripMenuItem.Click += new System.EventHandler(this.newScheduleToolStripMenuItem_Click);
            // 
            // openScheduleToolStripMenuItem
            // 
            this.openScheduleToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.folder_out;
            this.openScheduleToolStripMenuItem.Name = "openScheduleToolStripMenuItem";
            this.openScheduleToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.openScheduleToolStripMenuItem.Text = "Open Schedule";
            this.openScheduleToolStripMenuItem.Click += new System.EventHandler(this.openScheduleToolStripMenuItem_Click);
            // 
            // saveScheduleToolStripMenuItem
            // 
            this.saveScheduleToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.disk_blue;
            this.saveScheduleToolStripMenuItem.Name = "saveScheduleToolStripMenuItem";
            this.saveScheduleToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveScheduleToolStripMenuItem.Text = "Save Schedule";
            this.saveScheduleToolStripMenuItem.Click += new System.EventHandler(this.saveScheduleToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addActivityToolStripMenuItem,
            this.addTimeSlotToolStripMenuItem,
            this.addHolidayToolStripMenuItem,
            this.toolStripSeparator4,
            this.exportScheduleToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // addActivityToolStripMenuItem
            // 
            this.addActivityToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.element_add;
            this.addActivityToolStripMenuItem.Name = "addActivityToolStripMenuItem";
            this.addActivityToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.addActivityToolStripMenuItem.Text = "Add Activity";
            this.addActivityToolStripMenuItem.Click += new System.EventHandler(this.addActivityToolStripMenuItem_Click);
            // 
            // addTimeSlotToolStripMenuItem
            // 
            this.addTimeSlotToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.gear_add;
            this.addTimeSlotToolStripMenuItem.Name = "addTimeSlotToolStripMenuItem";
            this.addTimeSlotToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.addTimeSlotToolStripMenuItem.Text = "Add Time Slot";
            this.addTimeSlotToolStripMenuItem.Click += new System.EventHandler(this.addTimeSlotToolStripMenuItem_Click);
            // 
            // addHolidayToolStripMenuItem
            // 
            this.addHolidayToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.star_yellow_add;
            this.addHolidayToolStripMenuItem.Name = "addHolidayToolStripMenuItem";
            this.addHolidayToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.addHolidayToolStripMenuItem.Text = "Add Holiday";
            this.addHolidayToolStripMenuItem.Click += new System.EventHandler(this.addHolidayToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
            // 
            // exportScheduleToolStripMenuItem
            // 
            this.exportScheduleToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.export1;
            this.exportScheduleToolStripMenuItem.Name = "exportScheduleToolStripMenuItem";
            this.exportScheduleToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.exportScheduleToolStripMenuItem.Text = "Export Schedule";
            this.exportScheduleToolStripMenuItem.Click += new System.EventHandler(this.exportScheduleToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jalleTixToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // jalleTixToolStripMenuItem
            // 
            this.jalleTixToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.environment;
            this.jalleTixToolStripMenuItem.Name = "jalleTixToolStripMenuItem";
            this.jalleTixToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.jalleTixToolStripMenuItem.Text = "Brightfield Software";
            this.jalleTixToolStripMenuItem.Click += new System.EventHandler(this.jalleTixToolStripMenuItem_Click);
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCurrent,
            this.ddlSelectedYear,
            this.ddlSelectedMonth,
            this.toolStripLabel1,
            this.btnNew,
            this.btnOpen,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnNewEmployee,
            this.toolStripButton1,
            this.btnNewShift,
            this.btnAddHoliday,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.ddlShiftToAssign,
            this.toolStripButton2,
            this.toolStripSeparator5,
            this.btnExport});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(913, 25);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "Main Toolstrip";
            // 
            // btnCurrent
            // 
            this.btnCurrent.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCurrent.Image = global::FreeScheduleMaker.Properties.Resources.calendar_preferences;
            this.btnCurrent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCurrent.Name = "btnCurrent";
            this.btnCurrent.Size = new System.Drawing.Size(23, 22);
            this.btnCurrent.Text = "Current Month";
            this.btnCurrent.Click += new System.EventHandler(this.btnCurrent_Click);
            // 
            // ddlSelectedYear
            // 
            this.ddlSelectedYear.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ddlSelectedYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSelectedYear.Name = "ddlSelectedYear";
            this.ddlSelectedYear.Size = new System.Drawing.Size(75, 25);
            this.ddlSelectedYear.SelectedIndexChanged += new System.EventHandler(this.ddlSelectedMonth_SelectedIndexChanged);
            // 
            // ddlSelectedMonth
            // 
            this.ddlSelectedMonth.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ddlSelectedMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSelectedMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.ddlSelectedMonth.Name = "ddlSelectedMonth";
            this.ddlSelectedMonth.Size = new System.Drawing.Size(75, 25);
            this.ddlSelectedMonth.SelectedIndexChanged += new System.EventHandler(this.ddlSelectedMonth_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(93, 22);
            this.toolStripLabel1.Text = "Selected Month:";
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = global::FreeScheduleMaker.Properties.Resources.document_plain;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(23, 22);
            this.btnNew.Text = "New Schedule";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Image = global::FreeScheduleMaker.Properties.Resources.folder_out;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(23, 22);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::FreeScheduleMaker.Properties.Resources.disk_blue;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = "Save Schedule";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNewEmployee
            // 
            this.btnNewEmployee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewEmployee.Image = global::FreeScheduleMaker.Properties.Resources.user1_add;
            this.btnNewEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewEmployee.Name = "btnNewEmployee";
            this.btnNewEmployee.Size = new System.Drawing.Size(23, 22);
            this.btnNewEmployee.Text = "New Employee";
            this.btnNewEmployee.Visible = false;
            this.btnNewEmployee.Click += new System.EventHandler(this.btnNewEmployee_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::FreeScheduleMaker.Properties.Resources.element_add;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Add Activity";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnNewShift
            // 
            this.btnNewShift.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewShift.Image = global::FreeScheduleMaker.Properties.Resources.gear_add;
            this.btnNewShift.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewShift.Name = "btnNewShift";
            this.btnNewShift.Size = new System.Drawing.Size(23, 22);
            this.btnNewShift.Text = "New Time";
            this.btnNewShift.Click += new System.EventHandler(this.btnNewShift_Click);
            // 
            // btnAddHoliday
            // 
            this.btnAddHoliday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddHoliday.Image = global::FreeScheduleMaker.Properties.Resources.star_yellow_add;
            this.btnAddHoliday.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddHoliday.Name = "btnAddHoliday";
            this.btnAddHoliday.Size = new System.Drawing.Size(23, 22);
            this.btnAddHoliday.Text = "Add Holiday";
            this.btnAddHoliday.Click += new System.EventHandler(this.btnAddHoliday_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(99, 22);
            this.toolStripLabel2.Text = "Time Slot to Add:";
            // 
            // ddlShiftToAssign
            // 
            this.ddlShiftToAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlShiftToAssign.Name = "ddlShiftToAssign";
            this.ddlShiftToAssign.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::FreeScheduleMaker.Properties.Resources.magic_wand;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(156, 22);
            this.toolStripButton2.Text = "Auto-Generate Schedule";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExport.Image = global::FreeScheduleMaker.Properties.Resources.export1;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(23, 22);
            this.btnExport.Text = "Export Schedule";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitter1.Location = new System.Drawing.Point(181, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 405);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "user1.png");
            this.imageList1.Images.SetKeyName(1, "gear.png");
            this.imageList1.Images.SetKeyName(2, "star_yellow.png");
            this.imageList1.Images.SetKeyName(3, "element.png");
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(760, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(153, 24);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.brightfield.example ";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 70);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.add2;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.edit;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::FreeScheduleMaker.Properties.Resources.delete2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // customPanel2
            // 
            this.customPanel2.Controls.Add(this.grpSchedule);
            this.customPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customPanel2.Location = new System.Drawing.Point(184, 49);
            this.customPanel2.Name = "customPanel2";
            this.customPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.customPanel2.Size = new System.Drawing.Size(729, 405);
            this.customPanel2.TabIndex = 5;
            // 
            // grpSchedule
            // 
            this.grpSchedule.Controls.Add(this.grid1);
            this.grpSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSchedule.Location = new System.Drawing.Point(5, 5);
            this.grpSchedule.Name = "grpSchedule";
            this.grpSchedule.Padding = new System.Windows.Forms.Padding(5, 25, 5, 5);
            this.grpSchedule.Size = new System.Drawing.Size(719, 395);
            this.grpSchedule.TabIndex = 2;
            this.grpSchedule.Title = "Schedule";
            // 
            // grid1
            // 
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EnableSort = true;
            this.grid1.Location = new System.Drawing.Point(5, 25);
            this.grid1.Name = "grid1";
            this.grid1.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grid1.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grid1.Size = new System.Drawing.Size(709, 365);
            this.grid1.TabIndex = 1;
            this.grid1.TabStop = true;
            this.grid1.ToolTipText = "";
            this.grid1.DoubleClick += new System.EventHandler(this.grid1_DoubleClick);
            // 
            // customPanel1
            // 
            this.customPanel1.Controls.Add(this.grpLeft);
            this.customPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.customPanel1.Location = new System.Drawing.Point(0, 49);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.customPanel1.Size = new System.Drawing.Size(181, 405);
            this.customPanel1.TabIndex = 2;
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.customPanel3);
            this.grpLeft.Controls.Add(this.outlookBar1);
            this.grpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLeft.Location = new System.Drawing.Point(5, 5);
            this.grpLeft.Name = "grpLeft";
            this.grpLeft.Padding = new System.Windows.Forms.Padding(5, 25, 5, 5);
            this.grpLeft.Size = new System.Drawing.Size(171, 395);
            this.grpLeft.TabIndex = 1;
            this.grpLeft.Title = "Activities";
            // 
            // customPanel3
            // 
            this.customPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel3.Controls.Add(this.lstHolidays);
            this.customPanel3.Controls.Add(this.lstShift);
            this.customPanel3.Controls.Add(this.lstEmployees);
            this.customPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customPanel3.Location = new System.Drawing.Point(5, 25);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.Padding = new System.Windows.Forms.Padding(5);
            this.customPanel3.Size = new System.Drawing.Size(161, 271);
            this.customPanel3.TabIndex = 1;
            // 
            // lstHolidays
            // 
            this.lstHolidays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstHolidays.ContextMenuStrip = this.contextMenuStrip1;
            this.lstHolidays.Location = new System.Drawing.Point(43, 8);
            this.lstHolidays.Name = "lstHolidays";
            this.lstHolidays.Size = new System.Drawing.Size(108, 166);
            this.lstHolidays.SmallImageList = this.imageList1;
            this.lstHolidays.TabIndex = 2;
            this.lstHolidays.UseCompatibleStateImageBehavior = false;
            this.lstHolidays.View = System.Windows.Forms.View.List;
            this.lstHolidays.DoubleClick += new System.EventHandler(this.lstHolidays_DoubleClick);
            // 
            // lstShift
            // 
            this.lstShift.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstShift.ContextMenuStrip = this.contextMenuStrip1;
            this.lstShift.Location = new System.Drawing.Point(25, 21);
            this.lstShift.Name = "lstShift";
            this.lstShift.Size = new System.Drawing.Size(108, 166);
            this.lstShift.SmallImageList = this.imageList1;
            this.lstShift.TabIndex = 1;
            this.lstShift.UseCompatibleStateImageBehavior = false;
            this.lstShift.View = System.Windows.Forms.View.List;
            this.lstShift.DoubleClick += new System.EventHandler(this.lstShift_DoubleClick);
            // 
            // lstEmployees
            // 
            this.lstEmployees.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstEmployees.ContextMenuStrip = this.contextMenuStrip1;
            this.lstEmployees.Location = new System.Drawing.Point(3, 41);
            this.lstEmployees.Name = "lstEmployees";
            this.lstEmployees.Size = new System.Drawing.Size(108, 166);
            this.lstEmployees.SmallImageList = this.imageList1;
            this.lstEmployees.TabIndex = 0;
            this.lstEmployees.UseCompatibleStateImageBehavior = false;
            this.lstEmployees.View = System.Windows.Forms.View.List;
            this.lstEmployees.DoubleClick += new System.EventHandler(this.lstEmployees_DoubleClick);
            // 
            // outlookBar1
            // 
            this.outlookBar1.BackColor = System.Drawing.Color.Black;
            this.outlookBar1.ButtonHeight = 30;
            outlookBarButton1.Enabled = true;
            outlookBarButton1.Image = global::FreeScheduleMaker.Properties.Resources.elements1;
            outlookBarButton1.Tag = null;
            outlookBarButton1.Text = "Activities";
            outlookBarButton2.Enabled = true;
            outlookBarButton2.Image = global::FreeScheduleMaker.Properties.Resources.gear;
            outlookBarButton2.Tag = null;
            outlookBarButton2.Text = "Time Slots";
            outlookBarButton3.Enabled = true;
            outlookBarButton3.Image = global::FreeScheduleMaker.Properties.Resources.star_yellow;
            outlookBarButton3.Tag = null;
            outlookBarButton3.Text = "Holidays";
            this.outlookBar1.Buttons.Add(outlookBarButton1);
            this.outlookBar1.Buttons.Add(outlookBarButton2);
            this.outlookBar1.Buttons.Add(outlookBarButton3);
            this.outlookBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.outlookBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.outlookBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outlookBar1.GradientButtonHoverDark = System.Drawing.Color.FromArgb(247, 192, 91);
            this.outlookBar1.GradientButtonHoverLight = System.Drawing.Color.FromArgb(255, 255, 220);
            this.outlookBar1.GradientButtonNormalDark = System.Drawing.Color.SteelBlue;
            this.outlookBar1.GradientButtonNormalLight = System.Drawing.Color.LightBlue;
            this.outlookBar1.GradientButtonSelectedDark = System.Drawing.Color.FromArgb(239, 150, 21);
            this.outlookBar1.GradientButtonSelectedLight = System.Drawing.Color.FromArgb(251, 230, 148);
            this.outlookBar1.Location = new System.Drawing.Point(5, 296);
            this.outlookBar1.Name = "outlookBar1";
            this.outlookBar1.SelectedButton = null;
            this.outlookBar1.Size = new System.Drawing.Size(161, 94);
            this.outlookBar1.TabIndex = 0;
            this.outlookBar1.Click += new OutlookStyleControls.OutlookBar.ButtonClickEventHandler(this.outlookBar1_Click);
            this.outlookBar1.Load += new System.EventHandler(this.outlookBar1_Load);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(913, 454);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.customPanel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Free Schedule Maker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.grpSchedule.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.grpLeft.ResumeLayout(false);
            this.customPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsMain;
        private FreeScheduleMaker.CustomControls.CustomPanel customPanel1;
        private System.Windows.Forms.Splitter splitter1;
        private FreeScheduleMaker.CustomControls.CustomPanel customPanel2;
        private SourceGrid.Grid grid1;
        private FreeScheduleMaker.CustomControls.CustomGroupBox grpSchedule;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox ddlSelectedMonth;
        private System.Windows.Forms.ToolStripComboBox ddlSelectedYear;
        private System.Windows.Forms.ToolStripButton btnCurrent;
        private FreeScheduleMaker.CustomControls.CustomGroupBox grpLeft;
        private OutlookStyleControls.OutlookBar outlookBar1;
        private FreeScheduleMaker.CustomControls.CustomPanel customPanel3;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNewEmployee;
        private System.Windows.Forms.ToolStripButton btnNewShift;
        private System.Windows.Forms.ToolStripMenuItem newScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ListView lstEmployees;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ListView lstShift;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox ddlShiftToAssign;
        private System.Windows.Forms.ToolStripButton btnAddHoliday;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ListView lstHolidays;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem addActivityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTimeSlotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addHolidayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jalleTixToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exportScheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnExport;
    }
}
