namespace GUI
{
    partial class FormGroup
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newGroupBtn = new System.Windows.Forms.ToolStripButton();
            this.saveBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.passwChangeBtn = new System.Windows.Forms.ToolStripButton();
            this.projectBtn = new System.Windows.Forms.ToolStripButton();
            this.userBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.logOutBtn = new System.Windows.Forms.ToolStripButton();
            this.helpBtn = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgrGroups = new System.Windows.Forms.DataGridView();
            this.groupNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poznamkaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dgrProject = new System.Windows.Forms.DataGridView();
            this.groupProjectColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accessBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addProjBtn = new System.Windows.Forms.Button();
            this.removeProjBtn = new System.Windows.Forms.Button();
            this.dgrAllProject = new System.Windows.Forms.DataGridView();
            this.projectColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbxUsers = new System.Windows.Forms.ListBox();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblUsers = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrAllProject)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGroupBtn,
            this.saveBtn,
            this.toolStripSeparator1,
            this.passwChangeBtn,
            this.projectBtn,
            this.userBtn,
            this.toolStripSeparator2,
            this.logOutBtn,
            this.helpBtn});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(798, 25);
            // 
            // newGroupBtn
            // 
            this.newGroupBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newGroupBtn.Image = global::GUI.Properties.Resources.ADD;
            this.newGroupBtn.Name = "newGroupBtn";
            this.newGroupBtn.Text = "Nová skupina";
            this.newGroupBtn.Click += new System.EventHandler(this.newGroupBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveBtn.Image = global::GUI.Properties.Resources.saveHS;
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Text = "Uložit změny";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // passwChangeBtn
            // 
            this.passwChangeBtn.Name = "passwChangeBtn";
            this.passwChangeBtn.Text = "Změna hesla";
            this.passwChangeBtn.ToolTipText = "Změna přihlašovacího hesla";
            this.passwChangeBtn.Click += new System.EventHandler(this.passwChangeBtn_Click);
            // 
            // projectBtn
            // 
            this.projectBtn.Name = "projectBtn";
            this.projectBtn.Text = "Projekty";
            this.projectBtn.ToolTipText = "Správa projektů";
            this.projectBtn.Click += new System.EventHandler(this.projectBtn_Click);
            // 
            // userBtn
            // 
            this.userBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.userBtn.Image = global::GUI.Properties.Resources.user;
            this.userBtn.Name = "userBtn";
            this.userBtn.Text = "Správa uživatelů";
            this.userBtn.Click += new System.EventHandler(this.userBtn_Click);
            // 
            // logOutBtn
            // 
            this.logOutBtn.Name = "logOutBtn";
            this.logOutBtn.Text = "Odhlásit";
            this.logOutBtn.ToolTipText = "Odhlásit z aplikace";
            this.logOutBtn.Click += new System.EventHandler(this.logOutBtn_Click);
            // 
            // helpBtn
            // 
            this.helpBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpBtn.Image = global::GUI.Properties.Resources.BOOK;
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Text = "Nápověda";
            this.helpBtn.Click += new System.EventHandler(this.helpBtn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgrGroups);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(798, 363);
            this.splitContainer1.SplitterDistance = 320;
            // 
            // dgrGroups
            // 
            this.dgrGroups.AllowUserToAddRows = false;
            this.dgrGroups.AllowUserToDeleteRows = false;
            this.dgrGroups.AutoGenerateColumns = false;
            this.dgrGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupNameColumn,
            this.poznamkaColumn});
            this.dgrGroups.DataSource = this.groupBindingSource;
            this.dgrGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrGroups.Name = "dgrGroups";
            this.dgrGroups.RowHeadersVisible = false;
            this.dgrGroups.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrGroups_CellValueChanged);
            // 
            // groupNameColumn
            // 
            this.groupNameColumn.DataPropertyName = "GroupName";
            this.groupNameColumn.HeaderText = "Název skupiny";
            // 
            // poznamkaColumn
            // 
            this.poznamkaColumn.DataPropertyName = "Poznamka";
            this.poznamkaColumn.HeaderText = "Poznámka";
            // 
            // groupBindingSource
            // 
            this.groupBindingSource.DataSource = typeof(Telviria.Group);
            this.groupBindingSource.CurrentChanged += new System.EventHandler(this.groupBindingSource_CurrentChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.lbxUsers);
            this.splitContainer2.Panel2.Controls.Add(this.lblUsers);
            this.splitContainer2.Size = new System.Drawing.Size(474, 363);
            this.splitContainer2.SplitterDistance = 240;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.dgrProject);
            this.splitContainer3.Panel2.Controls.Add(this.addProjBtn);
            this.splitContainer3.Panel2.Controls.Add(this.removeProjBtn);
            this.splitContainer3.Panel2.Controls.Add(this.dgrAllProject);
            this.splitContainer3.Size = new System.Drawing.Size(474, 240);
            this.splitContainer3.SplitterDistance = 191;
            // 
            // dgrProject
            // 
            this.dgrProject.AllowUserToAddRows = false;
            this.dgrProject.AllowUserToDeleteRows = false;
            this.dgrProject.AutoGenerateColumns = false;
            this.dgrProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupProjectColumn});
            this.dgrProject.DataSource = this.accessBindingSource;
            this.dgrProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrProject.Name = "dgrProject";
            this.dgrProject.ReadOnly = true;
            this.dgrProject.RowHeadersVisible = false;
            // 
            // groupProjectColumn
            // 
            this.groupProjectColumn.DataPropertyName = "nazevSlozky";
            this.groupProjectColumn.HeaderText = "Projekty skupiny";
            // 
            // accessBindingSource
            // 
            this.accessBindingSource.DataSource = typeof(Telviria.Access);
            // 
            // addProjBtn
            // 
            this.addProjBtn.Location = new System.Drawing.Point(3, 3);
            this.addProjBtn.Name = "addProjBtn";
            this.addProjBtn.Size = new System.Drawing.Size(75, 23);
            this.addProjBtn.Text = "Přidat";
            this.addProjBtn.Click += new System.EventHandler(this.addProjBtn_Click);
            // 
            // removeProjBtn
            // 
            this.removeProjBtn.Location = new System.Drawing.Point(3, 32);
            this.removeProjBtn.Name = "removeProjBtn";
            this.removeProjBtn.Size = new System.Drawing.Size(75, 23);
            this.removeProjBtn.Text = "Odebrat";
            this.removeProjBtn.Click += new System.EventHandler(this.removeProjBtn_Click);
            // 
            // dgrAllProject
            // 
            this.dgrAllProject.AllowUserToAddRows = false;
            this.dgrAllProject.AllowUserToDeleteRows = false;
            this.dgrAllProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgrAllProject.AutoGenerateColumns = false;
            this.dgrAllProject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrAllProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.projectColumn});
            this.dgrAllProject.DataSource = this.projectBindingSource;
            this.dgrAllProject.Location = new System.Drawing.Point(83, 0);
            this.dgrAllProject.Name = "dgrAllProject";
            this.dgrAllProject.ReadOnly = true;
            this.dgrAllProject.RowHeadersVisible = false;
            this.dgrAllProject.Size = new System.Drawing.Size(196, 240);
            // 
            // projectColumn
            // 
            this.projectColumn.DataPropertyName = "nazevSlozky";
            this.projectColumn.HeaderText = "Projekty";
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(Telviria.Access);
            // 
            // lbxUsers
            // 
            this.lbxUsers.DataSource = this.usersBindingSource;
            this.lbxUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxUsers.Name = "lbxUsers";
            this.lbxUsers.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // lblUsers
            // 
            this.lblUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.Size = new System.Drawing.Size(474, 18);
            this.lblUsers.Text = "Uživatelé skupiny";
            // 
            // FormGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 388);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormGroup";
            this.Text = "Správa skupin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGroup_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrAllProject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newGroupBtn;
        private System.Windows.Forms.ToolStripButton saveBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton passwChangeBtn;
        private System.Windows.Forms.ToolStripButton projectBtn;
        private System.Windows.Forms.ToolStripButton userBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton logOutBtn;
        private System.Windows.Forms.ToolStripButton helpBtn;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgrGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn poznamkaColumn;
        private System.Windows.Forms.BindingSource groupBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView dgrProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupProjectColumn;
        private System.Windows.Forms.BindingSource accessBindingSource;
        private System.Windows.Forms.Button addProjBtn;
        private System.Windows.Forms.Button removeProjBtn;
        private System.Windows.Forms.DataGridView dgrAllProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectColumn;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.ListBox lbxUsers;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private System.Windows.Forms.Label lblUsers;
    }
}
