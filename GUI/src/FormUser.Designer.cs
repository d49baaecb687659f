namespace GUI
{
    partial class FormUser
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUser));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridUser = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.dgrGroups = new System.Windows.Forms.DataGridView();
            this.dgrProject = new System.Windows.Forms.DataGridView();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.dgrAllGroups = new System.Windows.Forms.DataGridView();
            this.dgrAllProject = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.changeCertBtn = new System.Windows.Forms.Button();
            this.lblOpravneni = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.titulCbx = new System.Windows.Forms.ComboBox();
            this.lblRole = new System.Windows.Forms.Label();
            this.roleCbx = new System.Windows.Forms.ComboBox();
            this.nameTxt = new System.Windows.Forms.TextBox();
            this.passwTxt = new System.Windows.Forms.TextBox();
            this.resetPaswBtn = new System.Windows.Forms.Button();
            this.snCertTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.lblPrihlJmeno = new System.Windows.Forms.Label();
            this.lblTitul = new System.Windows.Forms.Label();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logPasswDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.snCertDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.certDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.snKeyDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.snVectDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poznamkaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevSouboruXMLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevSlozkyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opravneniDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyDataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.vectDataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.accessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poznamkaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupAllBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.removeGroupBtn = new System.Windows.Forms.Button();
            this.addGroupBtn = new System.Windows.Forms.Button();
            this.userNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevSouboruXMLDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevSlozkyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opravneniDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.vectDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.removeProjBtn = new System.Windows.Forms.Button();
            this.addProjBtn = new System.Windows.Forms.Button();
            this.newUserBtn = new System.Windows.Forms.ToolStripButton();
            this.deleteUserBtn = new System.Windows.Forms.ToolStripButton();
            this.saveBtn = new System.Windows.Forms.ToolStripButton();
            this.printBtn = new System.Windows.Forms.ToolStripButton();
            this.cutBtn = new System.Windows.Forms.ToolStripButton();
            this.copyBtn = new System.Windows.Forms.ToolStripButton();
            this.pasteBtn = new System.Windows.Forms.ToolStripButton();
            this.passwChangeBtn = new System.Windows.Forms.ToolStripButton();
            this.projectBtn = new System.Windows.Forms.ToolStripButton();
            this.groupBtn = new System.Windows.Forms.ToolStripButton();
            this.logOutBtn = new System.Windows.Forms.ToolStripButton();
            this.helpBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUser)).BeginInit();
            this.panel3.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrProject)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrAllGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrAllProject)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAllBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newUserBtn,
            this.deleteUserBtn,
            this.saveBtn,
            this.printBtn,
            this.toolStripSeparator2,
            this.cutBtn,
            this.copyBtn,
            this.pasteBtn,
            this.toolStripSeparator3,
            this.passwChangeBtn,
            this.projectBtn,
            this.groupBtn,
            this.toolStripSeparator4,
            this.logOutBtn,
            this.helpBtn,
            this.toolStripSeparator5,
            this.toolStripComboBox1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(798, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBox1.Text = "hledej......";
            this.toolStripComboBox1.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dataGridUser);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(798, 363);
            this.splitContainer1.SplitterDistance = 320;
            this.splitContainer1.TabIndex = 4;
            this.splitContainer1.TabStop = false;
            // 
            // dataGridUser
            // 
            this.dataGridUser.AllowUserToAddRows = false;
            this.dataGridUser.AllowUserToDeleteRows = false;
            this.dataGridUser.AutoGenerateColumns = false;
            this.dataGridUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.firstNameDataGridViewTextBoxColumn,
            this.surNameDataGridViewTextBoxColumn,
            this.titulDataGridViewTextBoxColumn,
            this.roleDataGridViewTextBoxColumn,
            this.logNameDataGridViewTextBoxColumn,
            this.logPasswDataGridViewTextBoxColumn,
            this.snCertDataGridViewTextBoxColumn,
            this.certDataGridViewTextBoxColumn,
            this.snKeyDataGridViewImageColumn,
            this.snVectDataGridViewImageColumn});
            this.dataGridUser.DataSource = this.userBindingSource;
            this.dataGridUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridUser.Location = new System.Drawing.Point(0, 0);
            this.dataGridUser.Name = "dataGridUser";
            this.dataGridUser.RowHeadersVisible = false;
            this.dataGridUser.Size = new System.Drawing.Size(320, 363);
            this.dataGridUser.TabIndex = 0;
            this.dataGridUser.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridUser_CellBeginEdit);
            this.dataGridUser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridUser_CellEndEdit);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.splitContainer3);
            this.panel3.Location = new System.Drawing.Point(2, 128);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(472, 235);
            this.panel3.TabIndex = 1;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer3.Size = new System.Drawing.Size(472, 235);
            this.splitContainer3.SplitterDistance = 191;
            this.splitContainer3.TabIndex = 0;
            this.splitContainer3.TabStop = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer4.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer4.Panel1.Controls.Add(this.dgrGroups);
            this.splitContainer4.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer4.Panel2.Controls.Add(this.dgrProject);
            this.splitContainer4.Size = new System.Drawing.Size(191, 235);
            this.splitContainer4.SplitterDistance = 116;
            this.splitContainer4.TabIndex = 0;
            this.splitContainer4.TabStop = false;
            // 
            // dgrGroups
            // 
            this.dgrGroups.AllowUserToAddRows = false;
            this.dgrGroups.AllowUserToDeleteRows = false;
            this.dgrGroups.AutoGenerateColumns = false;
            this.dgrGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupNameDataGridViewTextBoxColumn1,
            this.poznamkaDataGridViewTextBoxColumn1});
            this.dgrGroups.DataSource = this.groupBindingSource;
            this.dgrGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrGroups.Location = new System.Drawing.Point(0, 0);
            this.dgrGroups.Name = "dgrGroups";
            this.dgrGroups.ReadOnly = true;
            this.dgrGroups.RowHeadersVisible = false;
            this.dgrGroups.Size = new System.Drawing.Size(191, 116);
            this.dgrGroups.TabIndex = 0;
            this.dgrGroups.TabStop = false;
            // 
            // dgrProject
            // 
            this.dgrProject.AllowUserToAddRows = false;
            this.dgrProject.AllowUserToDeleteRows = false;
            this.dgrProject.AutoGenerateColumns = false;
            this.dgrProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userNameDataGridViewTextBoxColumn,
            this.nazevSouboruXMLDataGridViewTextBoxColumn,
            this.nazevSlozkyDataGridViewTextBoxColumn1,
            this.opravneniDataGridViewTextBoxColumn1,
            this.keyDataGridViewImageColumn1,
            this.vectDataGridViewImageColumn1});
            this.dgrProject.DataSource = this.accessBindingSource;
            this.dgrProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrProject.Location = new System.Drawing.Point(0, 0);
            this.dgrProject.Name = "dgrProject";
            this.dgrProject.ReadOnly = true;
            this.dgrProject.RowHeadersVisible = false;
            this.dgrProject.Size = new System.Drawing.Size(191, 115);
            this.dgrProject.TabIndex = 0;
            this.dgrProject.TabStop = false;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.dgrAllGroups);
            this.splitContainer5.Panel1.Controls.Add(this.removeGroupBtn);
            this.splitContainer5.Panel1.Controls.Add(this.addGroupBtn);
            this.splitContainer5.Panel2.Controls.Add(this.dgrAllProject);
            this.splitContainer5.Panel2.Controls.Add(this.removeProjBtn);
            this.splitContainer5.Panel2.Controls.Add(this.addProjBtn);
            this.splitContainer5.Size = new System.Drawing.Size(277, 235);
            this.splitContainer5.SplitterDistance = 114;
            this.splitContainer5.TabIndex = 0;
            this.splitContainer5.TabStop = false;
            // 
            // dgrAllGroups
            // 
            this.dgrAllGroups.AllowUserToAddRows = false;
            this.dgrAllGroups.AllowUserToDeleteRows = false;
            this.dgrAllGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgrAllGroups.AutoGenerateColumns = false;
            this.dgrAllGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrAllGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrAllGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupNameDataGridViewTextBoxColumn,
            this.poznamkaDataGridViewTextBoxColumn});
            this.dgrAllGroups.DataSource = this.groupAllBindingSource;
            this.dgrAllGroups.Location = new System.Drawing.Point(83, 0);
            this.dgrAllGroups.Name = "dgrAllGroups";
            this.dgrAllGroups.ReadOnly = true;
            this.dgrAllGroups.RowHeadersVisible = false;
            this.dgrAllGroups.Size = new System.Drawing.Size(194, 116);
            this.dgrAllGroups.TabIndex = 10;
            this.dgrAllGroups.TabStop = false;
            // 
            // dgrAllProject
            // 
            this.dgrAllProject.AllowUserToAddRows = false;
            this.dgrAllProject.AllowUserToDeleteRows = false;
            this.dgrAllProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgrAllProject.AutoGenerateColumns = false;
            this.dgrAllProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrAllProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrAllProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userNameDataGridViewTextBoxColumn1,
            this.nazevSouboruXMLDataGridViewTextBoxColumn1,
            this.nazevSlozkyDataGridViewTextBoxColumn,
            this.opravneniDataGridViewTextBoxColumn,
            this.keyDataGridViewImageColumn,
            this.vectDataGridViewImageColumn});
            this.dgrAllProject.DataSource = this.projectBindingSource;
            this.dgrAllProject.Location = new System.Drawing.Point(83, 2);
            this.dgrAllProject.Name = "dgrAllProject";
            this.dgrAllProject.ReadOnly = true;
            this.dgrAllProject.RowHeadersVisible = false;
            this.dgrAllProject.Size = new System.Drawing.Size(195, 115);
            this.dgrAllProject.TabIndex = 14;
            this.dgrAllProject.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.changeCertBtn);
            this.panel1.Controls.Add(this.lblOpravneni);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.nameTxt);
            this.panel1.Controls.Add(this.passwTxt);
            this.panel1.Controls.Add(this.resetPaswBtn);
            this.panel1.Controls.Add(this.snCertTxt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblHeslo);
            this.panel1.Controls.Add(this.lblPrihlJmeno);
            this.panel1.Controls.Add(this.lblTitul);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 125);
            this.panel1.TabIndex = 0;
            // 
            // changeCertBtn
            // 
            this.changeCertBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.changeCertBtn.Location = new System.Drawing.Point(390, 80);
            this.changeCertBtn.Name = "changeCertBtn";
            this.changeCertBtn.Size = new System.Drawing.Size(75, 23);
            this.changeCertBtn.TabIndex = 4;
            this.changeCertBtn.Text = "Změna Cert";
            this.changeCertBtn.UseVisualStyleBackColor = true;
            this.changeCertBtn.Click += new System.EventHandler(this.changeCertBtn_Click);
            // 
            // lblOpravneni
            // 
            this.lblOpravneni.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOpravneni.AutoSize = true;
            this.lblOpravneni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.lblOpravneni.Location = new System.Drawing.Point(167, 105);
            this.lblOpravneni.Name = "lblOpravneni";
            this.lblOpravneni.Size = new System.Drawing.Size(122, 13);
            this.lblOpravneni.TabIndex = 13;
            this.lblOpravneni.Text = "Oprávnění uživatele";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.splitContainer2);
            this.panel2.Location = new System.Drawing.Point(127, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(341, 30);
            this.panel2.TabIndex = 12;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.titulCbx);
            this.splitContainer2.Panel2.Controls.Add(this.lblRole);
            this.splitContainer2.Panel2.Controls.Add(this.roleCbx);
            this.splitContainer2.Size = new System.Drawing.Size(341, 30);
            this.splitContainer2.SplitterDistance = 133;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // titulCbx
            // 
            this.titulCbx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.titulCbx.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "titul", true));
            this.titulCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.titulCbx.FormattingEnabled = true;
            this.titulCbx.Items.AddRange(new object[] {
            "",
            "Bc.",
            "Ing.",
            "Mgr."});
            this.titulCbx.Location = new System.Drawing.Point(0, 7);
            this.titulCbx.Name = "titulCbx";
            this.titulCbx.Size = new System.Drawing.Size(121, 21);
            this.titulCbx.Sorted = true;
            this.titulCbx.TabIndex = 1;
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new System.Drawing.Point(27, 10);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(29, 13);
            this.lblRole.TabIndex = 11;
            this.lblRole.Text = "Role";
            // 
            // roleCbx
            // 
            this.roleCbx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.roleCbx.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "role", true));
            this.roleCbx.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.userBindingSource, "role", true));
            this.roleCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roleCbx.FormattingEnabled = true;
            this.roleCbx.Items.AddRange(new object[] {
            "admin",
            "user"});
            this.roleCbx.Location = new System.Drawing.Point(83, 7);
            this.roleCbx.Name = "roleCbx";
            this.roleCbx.Size = new System.Drawing.Size(118, 21);
            this.roleCbx.Sorted = true;
            this.roleCbx.TabIndex = 2;
            // 
            // nameTxt
            // 
            this.nameTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.nameTxt.BackColor = System.Drawing.SystemColors.Window;
            this.nameTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "logName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nameTxt.Location = new System.Drawing.Point(127, 32);
            this.nameTxt.Name = "nameTxt";
            this.nameTxt.ReadOnly = true;
            this.nameTxt.Size = new System.Drawing.Size(338, 20);
            this.nameTxt.TabIndex = 3;
            this.nameTxt.TabStop = false;
            // 
            // passwTxt
            // 
            this.passwTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.passwTxt.BackColor = System.Drawing.SystemColors.Window;
            this.passwTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "logPassw", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.passwTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
            this.passwTxt.Location = new System.Drawing.Point(127, 57);
            this.passwTxt.Name = "passwTxt";
            this.passwTxt.PasswordChar = '*';
            this.passwTxt.ReadOnly = true;
            this.passwTxt.Size = new System.Drawing.Size(257, 20);
            this.passwTxt.TabIndex = 4;
            this.passwTxt.TabStop = false;
            // 
            // resetPaswBtn
            // 
            this.resetPaswBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.resetPaswBtn.Location = new System.Drawing.Point(390, 55);
            this.resetPaswBtn.Name = "resetPaswBtn";
            this.resetPaswBtn.Size = new System.Drawing.Size(75, 23);
            this.resetPaswBtn.TabIndex = 3;
            this.resetPaswBtn.Text = "Reset hesla";
            this.resetPaswBtn.UseVisualStyleBackColor = true;
            this.resetPaswBtn.Click += new System.EventHandler(this.resetPaswBtn_Click);
            // 
            // snCertTxt
            // 
            this.snCertTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.snCertTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "snCert", true));
            this.snCertTxt.Location = new System.Drawing.Point(127, 82);
            this.snCertTxt.Name = "snCertTxt";
            this.snCertTxt.Size = new System.Drawing.Size(257, 20);
            this.snCertTxt.TabIndex = 6;
            this.snCertTxt.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Seriové číslo certifikátu";
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(3, 60);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(90, 13);
            this.lblHeslo.TabIndex = 3;
            this.lblHeslo.Text = "Uživatelské heslo";
            // 
            // lblPrihlJmeno
            // 
            this.lblPrihlJmeno.AutoSize = true;
            this.lblPrihlJmeno.Location = new System.Drawing.Point(3, 35);
            this.lblPrihlJmeno.Name = "lblPrihlJmeno";
            this.lblPrihlJmeno.Size = new System.Drawing.Size(98, 13);
            this.lblPrihlJmeno.TabIndex = 2;
            this.lblPrihlJmeno.Text = "Přihlašovací jméno";
            // 
            // lblTitul
            // 
            this.lblTitul.AutoSize = true;
            this.lblTitul.Location = new System.Drawing.Point(3, 10);
            this.lblTitul.Name = "lblTitul";
            this.lblTitul.Size = new System.Drawing.Size(27, 13);
            this.lblTitul.TabIndex = 1;
            this.lblTitul.Text = "Titul";
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Přihlašovací jméno";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firstNameDataGridViewTextBoxColumn
            // 
            this.firstNameDataGridViewTextBoxColumn.DataPropertyName = "firstName";
            this.firstNameDataGridViewTextBoxColumn.HeaderText = "Jméno";
            this.firstNameDataGridViewTextBoxColumn.Name = "firstNameDataGridViewTextBoxColumn";
            // 
            // surNameDataGridViewTextBoxColumn
            // 
            this.surNameDataGridViewTextBoxColumn.DataPropertyName = "surName";
            this.surNameDataGridViewTextBoxColumn.HeaderText = "Příjmení";
            this.surNameDataGridViewTextBoxColumn.Name = "surNameDataGridViewTextBoxColumn";
            // 
            // titulDataGridViewTextBoxColumn
            // 
            this.titulDataGridViewTextBoxColumn.DataPropertyName = "titul";
            this.titulDataGridViewTextBoxColumn.HeaderText = "titul";
            this.titulDataGridViewTextBoxColumn.Name = "titulDataGridViewTextBoxColumn";
            this.titulDataGridViewTextBoxColumn.Visible = false;
            // 
            // roleDataGridViewTextBoxColumn
            // 
            this.roleDataGridViewTextBoxColumn.DataPropertyName = "role";
            this.roleDataGridViewTextBoxColumn.HeaderText = "role";
            this.roleDataGridViewTextBoxColumn.Name = "roleDataGridViewTextBoxColumn";
            this.roleDataGridViewTextBoxColumn.Visible = false;
            // 
            // logNameDataGridViewTextBoxColumn
            // 
            this.logNameDataGridViewTextBoxColumn.DataPropertyName = "logName";
            this.logNameDataGridViewTextBoxColumn.HeaderText = "logName";
            this.logNameDataGridViewTextBoxColumn.Name = "logNameDataGridViewTextBoxColumn";
            this.logNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // logPasswDataGridViewTextBoxColumn
            // 
            this.logPasswDataGridViewTextBoxColumn.DataPropertyName = "logPassw";
            this.logPasswDataGridViewTextBoxColumn.HeaderText = "logPassw";
            this.logPasswDataGridViewTextBoxColumn.Name = "logPasswDataGridViewTextBoxColumn";
            this.logPasswDataGridViewTextBoxColumn.Visible = false;
            // 
            // snCertDataGridViewTextBoxColumn
            // 
            this.snCertDataGridViewTextBoxColumn.DataPropertyName = "snCert";
            this.snCertDataGridViewTextBoxColumn.HeaderText = "snCert";
            this.snCertDataGridViewTextBoxColumn.Name = "snCertDataGridViewTextBoxColumn";
            this.snCertDataGridViewTextBoxColumn.Visible = false;
            // 
            // certDataGridViewTextBoxColumn
            // 
            this.certDataGridViewTextBoxColumn.DataPropertyName = "Cert";
            this.certDataGridViewTextBoxColumn.HeaderText = "Cert";
            this.certDataGridViewTextBoxColumn.Name = "certDataGridViewTextBoxColumn";
            this.certDataGridViewTextBoxColumn.Visible = false;
            // 
            // snKeyDataGridViewImageColumn
            // 
            this.snKeyDataGridViewImageColumn.DataPropertyName = "snKey";
            this.snKeyDataGridViewImageColumn.HeaderText = "snKey";
            this.snKeyDataGridViewImageColumn.Name = "snKeyDataGridViewImageColumn";
            this.snKeyDataGridViewImageColumn.Visible = false;
            // 
            // snVectDataGridViewImageColumn
            // 
            this.snVectDataGridViewImageColumn.DataPropertyName = "snVect";
            this.snVectDataGridViewImageColumn.HeaderText = "snVect";
            this.snVectDataGridViewImageColumn.Name = "snVectDataGridViewImageColumn";
            this.snVectDataGridViewImageColumn.Visible = false;
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(Telviria.User);
            // 
            // groupNameDataGridViewTextBoxColumn1
            // 
            this.groupNameDataGridViewTextBoxColumn1.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn1.HeaderText = "Příslušnost ke skupině";
            this.groupNameDataGridViewTextBoxColumn1.Name = "groupNameDataGridViewTextBoxColumn1";
            this.groupNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // poznamkaDataGridViewTextBoxColumn1
            // 
            this.poznamkaDataGridViewTextBoxColumn1.DataPropertyName = "Poznamka";
            this.poznamkaDataGridViewTextBoxColumn1.HeaderText = "Poznamka";
            this.poznamkaDataGridViewTextBoxColumn1.Name = "poznamkaDataGridViewTextBoxColumn1";
            this.poznamkaDataGridViewTextBoxColumn1.ReadOnly = true;
            this.poznamkaDataGridViewTextBoxColumn1.Visible = false;
            // 
            // groupBindingSource
            // 
            this.groupBindingSource.DataSource = typeof(Telviria.Group);
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "userName";
            this.userNameDataGridViewTextBoxColumn.HeaderText = "userName";
            this.userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            this.userNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.userNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // nazevSouboruXMLDataGridViewTextBoxColumn
            // 
            this.nazevSouboruXMLDataGridViewTextBoxColumn.DataPropertyName = "nazevSouboruXML";
            this.nazevSouboruXMLDataGridViewTextBoxColumn.HeaderText = "Přístupné";
            this.nazevSouboruXMLDataGridViewTextBoxColumn.Name = "nazevSouboruXMLDataGridViewTextBoxColumn";
            this.nazevSouboruXMLDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nazevSlozkyDataGridViewTextBoxColumn1
            // 
            this.nazevSlozkyDataGridViewTextBoxColumn1.DataPropertyName = "nazevSlozky";
            this.nazevSlozkyDataGridViewTextBoxColumn1.HeaderText = "projekty";
            this.nazevSlozkyDataGridViewTextBoxColumn1.Name = "nazevSlozkyDataGridViewTextBoxColumn1";
            this.nazevSlozkyDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // opravneniDataGridViewTextBoxColumn1
            // 
            this.opravneniDataGridViewTextBoxColumn1.DataPropertyName = "opravneni";
            this.opravneniDataGridViewTextBoxColumn1.HeaderText = "opravneni";
            this.opravneniDataGridViewTextBoxColumn1.Name = "opravneniDataGridViewTextBoxColumn1";
            this.opravneniDataGridViewTextBoxColumn1.ReadOnly = true;
            this.opravneniDataGridViewTextBoxColumn1.Visible = false;
            // 
            // keyDataGridViewImageColumn1
            // 
            this.keyDataGridViewImageColumn1.DataPropertyName = "key";
            this.keyDataGridViewImageColumn1.HeaderText = "key";
            this.keyDataGridViewImageColumn1.Name = "keyDataGridViewImageColumn1";
            this.keyDataGridViewImageColumn1.ReadOnly = true;
            this.keyDataGridViewImageColumn1.Visible = false;
            // 
            // vectDataGridViewImageColumn1
            // 
            this.vectDataGridViewImageColumn1.DataPropertyName = "vect";
            this.vectDataGridViewImageColumn1.HeaderText = "vect";
            this.vectDataGridViewImageColumn1.Name = "vectDataGridViewImageColumn1";
            this.vectDataGridViewImageColumn1.ReadOnly = true;
            this.vectDataGridViewImageColumn1.Visible = false;
            // 
            // accessBindingSource
            // 
            this.accessBindingSource.DataSource = typeof(Telviria.Access);
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "Všechny skupiny";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // poznamkaDataGridViewTextBoxColumn
            // 
            this.poznamkaDataGridViewTextBoxColumn.DataPropertyName = "Poznamka";
            this.poznamkaDataGridViewTextBoxColumn.HeaderText = "Poznámka";
            this.poznamkaDataGridViewTextBoxColumn.Name = "poznamkaDataGridViewTextBoxColumn";
            this.poznamkaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // groupAllBindingSource
            // 
            this.groupAllBindingSource.DataSource = typeof(Telviria.Group);
            // 
            // removeGroupBtn
            // 
            this.removeGroupBtn.Image = (System.Drawing.Image)resources.GetObject("removeGroupBtn.Image");
            this.removeGroupBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.removeGroupBtn.Location = new System.Drawing.Point(2, 55);
            this.removeGroupBtn.Name = "removeGroupBtn";
            this.removeGroupBtn.Size = new System.Drawing.Size(75, 29);
            this.removeGroupBtn.TabIndex = 6;
            this.removeGroupBtn.Text = "  Odebrat";
            this.removeGroupBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeGroupBtn.UseVisualStyleBackColor = true;
            this.removeGroupBtn.Click += new System.EventHandler(this.removeGroupBtn_Click);
            // 
            // addGroupBtn
            // 
            this.addGroupBtn.Image = (System.Drawing.Image)resources.GetObject("addGroupBtn.Image");
            this.addGroupBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addGroupBtn.Location = new System.Drawing.Point(2, 20);
            this.addGroupBtn.Name = "addGroupBtn";
            this.addGroupBtn.Size = new System.Drawing.Size(75, 29);
            this.addGroupBtn.TabIndex = 5;
            this.addGroupBtn.Text = "Přidat  ";
            this.addGroupBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addGroupBtn.UseVisualStyleBackColor = true;
            this.addGroupBtn.Click += new System.EventHandler(this.addGroupBtn_Click);
            // 
            // userNameDataGridViewTextBoxColumn1
            // 
            this.userNameDataGridViewTextBoxColumn1.DataPropertyName = "userName";
            this.userNameDataGridViewTextBoxColumn1.HeaderText = "userName";
            this.userNameDataGridViewTextBoxColumn1.Name = "userNameDataGridViewTextBoxColumn1";
            this.userNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.userNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // nazevSouboruXMLDataGridViewTextBoxColumn1
            // 
            this.nazevSouboruXMLDataGridViewTextBoxColumn1.DataPropertyName = "nazevSouboruXML";
            this.nazevSouboruXMLDataGridViewTextBoxColumn1.HeaderText = "Všechny";
            this.nazevSouboruXMLDataGridViewTextBoxColumn1.Name = "nazevSouboruXMLDataGridViewTextBoxColumn1";
            this.nazevSouboruXMLDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nazevSlozkyDataGridViewTextBoxColumn
            // 
            this.nazevSlozkyDataGridViewTextBoxColumn.DataPropertyName = "nazevSlozky";
            this.nazevSlozkyDataGridViewTextBoxColumn.HeaderText = "projekty";
            this.nazevSlozkyDataGridViewTextBoxColumn.Name = "nazevSlozkyDataGridViewTextBoxColumn";
            this.nazevSlozkyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // opravneniDataGridViewTextBoxColumn
            // 
            this.opravneniDataGridViewTextBoxColumn.DataPropertyName = "opravneni";
            this.opravneniDataGridViewTextBoxColumn.HeaderText = "opravneni";
            this.opravneniDataGridViewTextBoxColumn.Name = "opravneniDataGridViewTextBoxColumn";
            this.opravneniDataGridViewTextBoxColumn.ReadOnly = true;
            this.opravneniDataGridViewTextBoxColumn.Visible = false;
            // 
            // keyDataGridViewImageColumn
            // 
            this.keyDataGridViewImageColumn.DataPropertyName = "key";
            this.keyDataGridViewImageColumn.HeaderText = "key";
            this.keyDataGridViewImageColumn.Name = "keyDataGridViewImageColumn";
            this.keyDataGridViewImageColumn.ReadOnly = true;
            this.keyDataGridViewImageColumn.Visible = false;
            // 
            // vectDataGridViewImageColumn
            // 
            this.vectDataGridViewImageColumn.DataPropertyName = "vect";
            this.vectDataGridViewImageColumn.HeaderText = "vect";
            this.vectDataGridViewImageColumn.Name = "vectDataGridViewImageColumn";
            this.vectDataGridViewImageColumn.ReadOnly = true;
            this.vectDataGridViewImageColumn.Visible = false;
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(Telviria.Access);
            // 
            // removeProjBtn
            // 
            this.removeProjBtn.Image = (System.Drawing.Image)resources.GetObject("removeProjBtn.Image");
            this.removeProjBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.removeProjBtn.Location = new System.Drawing.Point(2, 62);
            this.removeProjBtn.Name = "removeProjBtn";
            this.removeProjBtn.Size = new System.Drawing.Size(75, 29);
            this.removeProjBtn.TabIndex = 8;
            this.removeProjBtn.Text = "  Odebrat";
            this.removeProjBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeProjBtn.UseVisualStyleBackColor = true;
            this.removeProjBtn.Click += new System.EventHandler(this.removeProjBtn_Click);
            // 
            // addProjBtn
            // 
            this.addProjBtn.Image = (System.Drawing.Image)resources.GetObject("addProjBtn.Image");
            this.addProjBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addProjBtn.Location = new System.Drawing.Point(2, 27);
            this.addProjBtn.Name = "addProjBtn";
            this.addProjBtn.Size = new System.Drawing.Size(75, 29);
            this.addProjBtn.TabIndex = 7;
            this.addProjBtn.Text = "Přidat  ";
            this.addProjBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addProjBtn.UseVisualStyleBackColor = true;
            this.addProjBtn.Click += new System.EventHandler(this.addProjBtn_Click);
            // 
            // newUserBtn
            // 
            this.newUserBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newUserBtn.Image = (System.Drawing.Image)resources.GetObject("newUserBtn.Image");
            this.newUserBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newUserBtn.Name = "newUserBtn";
            this.newUserBtn.Size = new System.Drawing.Size(23, 22);
            this.newUserBtn.Text = "toolStripButton1";
            this.newUserBtn.ToolTipText = "Přidat uživatele";
            this.newUserBtn.Click += new System.EventHandler(this.newUserBtn_Click);
            // 
            // deleteUserBtn
            // 
            this.deleteUserBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteUserBtn.Image = (System.Drawing.Image)resources.GetObject("deleteUserBtn.Image");
            this.deleteUserBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteUserBtn.Name = "deleteUserBtn";
            this.deleteUserBtn.Size = new System.Drawing.Size(23, 22);
            this.deleteUserBtn.Text = "toolStripButton2";
            this.deleteUserBtn.ToolTipText = "Odstranit uživatele";
            this.deleteUserBtn.Click += new System.EventHandler(this.deleteUserBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveBtn.Image = (System.Drawing.Image)resources.GetObject("saveBtn.Image");
            this.saveBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(23, 22);
            this.saveBtn.Text = "&Save";
            this.saveBtn.ToolTipText = "Uložit změny";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // printBtn
            // 
            this.printBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printBtn.Image = (System.Drawing.Image)resources.GetObject("printBtn.Image");
            this.printBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(23, 22);
            this.printBtn.Text = "&Print";
            this.printBtn.ToolTipText = "Tisk";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // cutBtn
            // 
            this.cutBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutBtn.Image = (System.Drawing.Image)resources.GetObject("cutBtn.Image");
            this.cutBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutBtn.Name = "cutBtn";
            this.cutBtn.Size = new System.Drawing.Size(23, 22);
            this.cutBtn.Text = "C&ut";
            this.cutBtn.ToolTipText = "Vyjmout";
            this.cutBtn.Click += new System.EventHandler(this.cutBtn_Click);
            // 
            // copyBtn
            // 
            this.copyBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyBtn.Image = (System.Drawing.Image)resources.GetObject("copyBtn.Image");
            this.copyBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyBtn.Name = "copyBtn";
            this.copyBtn.Size = new System.Drawing.Size(23, 22);
            this.copyBtn.Text = "&Copy";
            this.copyBtn.ToolTipText = "Kopírovat";
            this.copyBtn.Click += new System.EventHandler(this.copyBtn_Click);
            // 
            // pasteBtn
            // 
            this.pasteBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteBtn.Image = (System.Drawing.Image)resources.GetObject("pasteBtn.Image");
            this.pasteBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteBtn.Name = "pasteBtn";
            this.pasteBtn.Size = new System.Drawing.Size(23, 22);
            this.pasteBtn.Text = "&Paste";
            this.pasteBtn.ToolTipText = "Vložit";
            this.pasteBtn.Click += new System.EventHandler(this.pasteBtn_Click);
            // 
            // passwChangeBtn
            // 
            this.passwChangeBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.passwChangeBtn.Image = (System.Drawing.Image)resources.GetObject("passwChangeBtn.Image");
            this.passwChangeBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.passwChangeBtn.Name = "passwChangeBtn";
            this.passwChangeBtn.Size = new System.Drawing.Size(23, 22);
            this.passwChangeBtn.Text = "toolStripButton1";
            this.passwChangeBtn.ToolTipText = "Změna přihlašovacího hesla";
            this.passwChangeBtn.Click += new System.EventHandler(this.passwChangeBtn_Click);
            // 
            // projectBtn
            // 
            this.projectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.projectBtn.Image = (System.Drawing.Image)resources.GetObject("projectBtn.Image");
            this.projectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.projectBtn.Name = "projectBtn";
            this.projectBtn.Size = new System.Drawing.Size(23, 22);
            this.projectBtn.Text = "StripButton13";
            this.projectBtn.ToolTipText = "Správa projektů";
            this.projectBtn.Click += new System.EventHandler(this.projectBtn_Click);
            // 
            // groupBtn
            // 
            this.groupBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.groupBtn.Image = (System.Drawing.Image)resources.GetObject("groupBtn.Image");
            this.groupBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.groupBtn.Name = "groupBtn";
            this.groupBtn.Size = new System.Drawing.Size(23, 22);
            this.groupBtn.Text = "userSkupinaStripButton";
            this.groupBtn.ToolTipText = "Správa skupin uživatelů";
            this.groupBtn.Click += new System.EventHandler(this.groupBtn_Click);
            // 
            // logOutBtn
            // 
            this.logOutBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logOutBtn.Image = (System.Drawing.Image)resources.GetObject("logOutBtn.Image");
            this.logOutBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logOutBtn.Name = "logOutBtn";
            this.logOutBtn.Size = new System.Drawing.Size(23, 22);
            this.logOutBtn.Text = "toolStripButton2";
            this.logOutBtn.ToolTipText = "Odhlásit z aplikace";
            this.logOutBtn.Click += new System.EventHandler(this.logOutBtn_Click);
            // 
            // helpBtn
            // 
            this.helpBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpBtn.Image = (System.Drawing.Image)resources.GetObject("helpBtn.Image");
            this.helpBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Size = new System.Drawing.Size(23, 22);
            this.helpBtn.Text = "toolStripButton2";
            this.helpBtn.ToolTipText = "Nápověda";
            this.helpBtn.Click += new System.EventHandler(this.helpBtn_Click);
            // 
            // FormUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 388);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormUser";
            this.Text = "Správa uživatelů";
            this.Shown += new System.EventHandler(this.FormUser_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUser)).EndInit();
            this.panel3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrProject)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrAllGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrAllProject)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAllBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newUserBtn;
        private System.Windows.Forms.ToolStripButton deleteUserBtn;
        private System.Windows.Forms.ToolStripButton saveBtn;
        private System.Windows.Forms.ToolStripButton printBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cutBtn;
        private System.Windows.Forms.ToolStripButton copyBtn;
        private System.Windows.Forms.ToolStripButton pasteBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton passwChangeBtn;
        private System.Windows.Forms.ToolStripButton projectBtn;
        private System.Windows.Forms.ToolStripButton groupBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton logOutBtn;
        private System.Windows.Forms.ToolStripButton helpBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridUser;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitul;
        private System.Windows.Forms.Label lblPrihlJmeno;
        private System.Windows.Forms.Label lblHeslo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox snCertTxt;
        private System.Windows.Forms.Button resetPaswBtn;
        private System.Windows.Forms.TextBox passwTxt;
        private System.Windows.Forms.TextBox nameTxt;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ComboBox titulCbx;
        private System.Windows.Forms.ComboBox roleCbx;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Label lblOpravneni;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Button removeGroupBtn;
        private System.Windows.Forms.Button addGroupBtn;
        private System.Windows.Forms.Button removeProjBtn;
        private System.Windows.Forms.Button addProjBtn;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.Button changeCertBtn;
        private System.Windows.Forms.DataGridView dgrGroups;
        private System.Windows.Forms.DataGridView dgrProject;
        private System.Windows.Forms.DataGridView dgrAllGroups;
        private System.Windows.Forms.DataGridView dgrAllProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazevSouboruXMLDataGridViewTextBoxColumn2;
        private System.Windows.Forms.BindingSource accessBindingSource;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn surNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titulDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logPasswDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn snCertDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn certDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn snKeyDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn snVectDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazevSouboruXMLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazevSlozkyDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn opravneniDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn keyDataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn vectDataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazevSouboruXMLDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazevSlozkyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn opravneniDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn keyDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn vectDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn poznamkaDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource groupAllBindingSource;
        private System.Windows.Forms.BindingSource groupBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn poznamkaDataGridViewTextBoxColumn1;
    }
}
