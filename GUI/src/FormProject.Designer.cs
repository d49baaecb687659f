namespace GUI
{
    partial class FormProject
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
            this.newProjectBtn = new System.Windows.Forms.ToolStripButton();
            this.newFolderBtn = new System.Windows.Forms.ToolStripButton();
            this.renameBtn = new System.Windows.Forms.ToolStripButton();
            this.saveBtn = new System.Windows.Forms.ToolStripButton();
            this.printBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addRowBtn = new System.Windows.Forms.ToolStripButton();
            this.deleteRowBtn = new System.Windows.Forms.ToolStripButton();
            this.genPassBtn = new System.Windows.Forms.ToolStripButton();
            this.rightsBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.userBtn = new System.Windows.Forms.ToolStripButton();
            this.groupBtn = new System.Windows.Forms.ToolStripButton();
            this.passwChangeBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.logOutBtn = new System.Windows.Forms.ToolStripButton();
            this.helpBtn = new System.Windows.Forms.ToolStripButton();
            this.treeProject = new System.Windows.Forms.TreeView();
            this.panelProject = new System.Windows.Forms.Panel();
            this.nazevLbl = new System.Windows.Forms.Label();
            this.nazevTxt = new System.Windows.Forms.TextBox();
            this.zadavatelLbl = new System.Windows.Forms.Label();
            this.zadavatelTxt = new System.Windows.Forms.TextBox();
            this.adresaLbl = new System.Windows.Forms.Label();
            this.adresaTxt = new System.Windows.Forms.TextBox();
            this.datumLbl = new System.Windows.Forms.Label();
            this.datumTxt = new System.Windows.Forms.TextBox();
            this.zastupceLbl = new System.Windows.Forms.Label();
            this.zastupceTxt = new System.Windows.Forms.TextBox();
            this.telefonLbl = new System.Windows.Forms.Label();
            this.telefonTxt = new System.Windows.Forms.TextBox();
            this.emailLbl = new System.Windows.Forms.Label();
            this.emailTxt = new System.Windows.Forms.TextBox();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logPasswColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poznamkaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.urlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            this.panelProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectBtn,
            this.newFolderBtn,
            this.renameBtn,
            this.saveBtn,
            this.printBtn,
            this.toolStripSeparator1,
            this.addRowBtn,
            this.deleteRowBtn,
            this.genPassBtn,
            this.rightsBtn,
            this.toolStripSeparator2,
            this.userBtn,
            this.groupBtn,
            this.passwChangeBtn,
            this.toolStripSeparator3,
            this.logOutBtn,
            this.helpBtn});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // newProjectBtn
            // 
            this.newProjectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newProjectBtn.Image = global::GUI.Properties.Resources.ADD;
            this.newProjectBtn.Name = "newProjectBtn";
            this.newProjectBtn.Text = "Nový projekt";
            this.newProjectBtn.Click += new System.EventHandler(this.newProjectBtn_Click);
            // 
            // newFolderBtn
            // 
            this.newFolderBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newFolderBtn.Image = global::GUI.Properties.Resources.NewFolderHS;
            this.newFolderBtn.Enabled = false;
            this.newFolderBtn.Name = "newFolderBtn";
            this.newFolderBtn.Text = "Nová složka";
            this.newFolderBtn.Click += new System.EventHandler(this.newFolderBtn_Click);
            // 
            // renameBtn
            // 
            this.renameBtn.Enabled = false;
            this.renameBtn.Name = "renameBtn";
            this.renameBtn.Text = "Přejmenovat";
            this.renameBtn.Click += new System.EventHandler(this.renameBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveBtn.Image = global::GUI.Properties.Resources.saveHS;
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Text = "Uložit změny";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // printBtn
            // 
            this.printBtn.Enabled = false;
            this.printBtn.Name = "printBtn";
            this.printBtn.Text = "Tisk";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // addRowBtn
            // 
            this.addRowBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addRowBtn.Image = global::GUI.Properties.Resources.addZaz;
            this.addRowBtn.Enabled = false;
            this.addRowBtn.Name = "addRowBtn";
            this.addRowBtn.Text = "Přidat záznam";
            this.addRowBtn.Click += new System.EventHandler(this.addRowBtn_Click);
            // 
            // deleteRowBtn
            // 
            this.deleteRowBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteRowBtn.Image = global::GUI.Properties.Resources.storno;
            this.deleteRowBtn.Enabled = false;
            this.deleteRowBtn.Name = "deleteRowBtn";
            this.deleteRowBtn.Text = "Odebrat záznam";
            this.deleteRowBtn.Click += new System.EventHandler(this.deleteRowBtn_Click);
            // 
            // genPassBtn
            // 
            this.genPassBtn.Enabled = false;
            this.genPassBtn.Name = "genPassBtn";
            this.genPassBtn.Text = "Heslo";
            this.genPassBtn.ToolTipText = "Generátor hesla";
            this.genPassBtn.Click += new System.EventHandler(this.genPassBtn_Click);
            // 
            // rightsBtn
            // 
            this.rightsBtn.Enabled = false;
            this.rightsBtn.Name = "rightsBtn";
            this.rightsBtn.Text = "Oprávnění";
            this.rightsBtn.Click += new System.EventHandler(this.rightsBtn_Click);
            // 
            // userBtn
            // 
            this.userBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.userBtn.Image = global::GUI.Properties.Resources.user;
            this.userBtn.Name = "userBtn";
            this.userBtn.Text = "Správa uživatelů";
            this.userBtn.Click += new System.EventHandler(this.userBtn_Click);
            // 
            // groupBtn
            // 
            this.groupBtn.Name = "groupBtn";
            this.groupBtn.Text = "Skupiny";
            this.groupBtn.ToolTipText = "Správa skupin";
            this.groupBtn.Click += new System.EventHandler(this.groupBtn_Click);
            // 
            // passwChangeBtn
            // 
            this.passwChangeBtn.Name = "passwChangeBtn";
            this.passwChangeBtn.Text = "Změna hesla";
            this.passwChangeBtn.ToolTipText = "Změna přihlašovacího hesla";
            this.passwChangeBtn.Click += new System.EventHandler(this.passwChangeBtn_Click);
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
            // treeProject
            // 
            this.treeProject.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeProject.HideSelection = false;
            this.treeProject.Name = "treeProject";
            this.treeProject.Size = new System.Drawing.Size(200, 425);
            this.treeProject.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeProject_AfterSelect);
            // 
            // panelProject
            // 
            this.panelProject.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.nazevLbl,
            this.nazevTxt,
            this.zadavatelLbl,
            this.zadavatelTxt,
            this.adresaLbl,
            this.adresaTxt,
            this.datumLbl,
            this.datumTxt,
            this.zastupceLbl,
            this.zastupceTxt,
            this.telefonLbl,
            this.telefonTxt,
            this.emailLbl,
            this.emailTxt});
            this.panelProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProject.Enabled = false;
            this.panelProject.Name = "panelProject";
            this.panelProject.Size = new System.Drawing.Size(600, 108);
            // 
            // nazevLbl
            // 
            this.nazevLbl.AutoSize = true;
            this.nazevLbl.Location = new System.Drawing.Point(6, 9);
            this.nazevLbl.Name = "nazevLbl";
            this.nazevLbl.Text = "Název projektu";
            // 
            // nazevTxt
            // 
            this.nazevTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "nazev_projektu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nazevTxt.Location = new System.Drawing.Point(95, 6);
            this.nazevTxt.Name = "nazevTxt";
            this.nazevTxt.Size = new System.Drawing.Size(195, 20);
            this.nazevTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // zadavatelLbl
            // 
            this.zadavatelLbl.AutoSize = true;
            this.zadavatelLbl.Location = new System.Drawing.Point(6, 34);
            this.zadavatelLbl.Name = "zadavatelLbl";
            this.zadavatelLbl.Text = "Zadavatel";
            // 
            // zadavatelTxt
            // 
            this.zadavatelTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "zadavatel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zadavatelTxt.Location = new System.Drawing.Point(95, 31);
            this.zadavatelTxt.Name = "zadavatelTxt";
            this.zadavatelTxt.Size = new System.Drawing.Size(195, 20);
            this.zadavatelTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // adresaLbl
            // 
            this.adresaLbl.AutoSize = true;
            this.adresaLbl.Location = new System.Drawing.Point(6, 59);
            this.adresaLbl.Name = "adresaLbl";
            this.adresaLbl.Text = "Adresa";
            // 
            // adresaTxt
            // 
            this.adresaTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "adresa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.adresaTxt.Location = new System.Drawing.Point(95, 56);
            this.adresaTxt.Name = "adresaTxt";
            this.adresaTxt.Size = new System.Drawing.Size(195, 20);
            this.adresaTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // datumLbl
            // 
            this.datumLbl.AutoSize = true;
            this.datumLbl.Location = new System.Drawing.Point(6, 84);
            this.datumLbl.Name = "datumLbl";
            this.datumLbl.Text = "Datum zadání";
            // 
            // datumTxt
            // 
            this.datumTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "datumZad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.datumTxt.Location = new System.Drawing.Point(95, 81);
            this.datumTxt.Name = "datumTxt";
            this.datumTxt.Size = new System.Drawing.Size(195, 20);
            this.datumTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // zastupceLbl
            // 
            this.zastupceLbl.AutoSize = true;
            this.zastupceLbl.Location = new System.Drawing.Point(306, 9);
            this.zastupceLbl.Name = "zastupceLbl";
            this.zastupceLbl.Text = "Odp. zástupce";
            // 
            // zastupceTxt
            // 
            this.zastupceTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "odpZastupce", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zastupceTxt.Location = new System.Drawing.Point(395, 6);
            this.zastupceTxt.Name = "zastupceTxt";
            this.zastupceTxt.Size = new System.Drawing.Size(195, 20);
            this.zastupceTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // telefonLbl
            // 
            this.telefonLbl.AutoSize = true;
            this.telefonLbl.Location = new System.Drawing.Point(306, 34);
            this.telefonLbl.Name = "telefonLbl";
            this.telefonLbl.Text = "Telefon";
            // 
            // telefonTxt
            // 
            this.telefonTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "telefon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.telefonTxt.Location = new System.Drawing.Point(395, 31);
            this.telefonTxt.Name = "telefonTxt";
            this.telefonTxt.Size = new System.Drawing.Size(195, 20);
            this.telefonTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // emailLbl
            // 
            this.emailLbl.AutoSize = true;
            this.emailLbl.Location = new System.Drawing.Point(306, 59);
            this.emailLbl.Name = "emailLbl";
            this.emailLbl.Text = "Email";
            // 
            // emailTxt
            // 
            this.emailTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectBindingSource, "email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emailTxt.Location = new System.Drawing.Point(395, 56);
            this.emailTxt.Name = "emailTxt";
            this.emailTxt.Size = new System.Drawing.Size(195, 20);
            this.emailTxt.TextChanged += new System.EventHandler(this.project_TextChanged);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.userNameColumn,
            this.logPasswColumn,
            this.poznamkaColumn,
            this.urlColumn});
            this.dataGrid.DataSource = this.dataBindingSource;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "name";
            this.nameColumn.HeaderText = "Název";
            this.nameColumn.Name = "nameColumn";
            // 
            // userNameColumn
            // 
            this.userNameColumn.DataPropertyName = "userName";
            this.userNameColumn.HeaderText = "Uživatel";
            this.userNameColumn.Name = "userNameColumn";
            // 
            // logPasswColumn
            // 
            this.logPasswColumn.DataPropertyName = "logPassw";
            this.logPasswColumn.HeaderText = "Heslo";
            this.logPasswColumn.Name = "logPasswColumn";
            // 
            // poznamkaColumn
            // 
            this.poznamkaColumn.DataPropertyName = "poznamka";
            this.poznamkaColumn.HeaderText = "Poznámka";
            this.poznamkaColumn.Name = "poznamkaColumn";
            // 
            // urlColumn
            // 
            this.urlColumn.DataPropertyName = "url";
            this.urlColumn.HeaderText = "URL";
            this.urlColumn.Name = "urlColumn";
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(Telviria.Project);
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(Telviria.UserData);
            // 
            // FormProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panelProject);
            this.Controls.Add(this.treeProject);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormProject";
            this.Text = "Správa projektu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProject_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelProject.ResumeLayout(false);
            this.panelProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newProjectBtn;
        private System.Windows.Forms.ToolStripButton newFolderBtn;
        private System.Windows.Forms.ToolStripButton renameBtn;
        private System.Windows.Forms.ToolStripButton saveBtn;
        private System.Windows.Forms.ToolStripButton printBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton addRowBtn;
        private System.Windows.Forms.ToolStripButton deleteRowBtn;
        private System.Windows.Forms.ToolStripButton genPassBtn;
        private System.Windows.Forms.ToolStripButton rightsBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton userBtn;
        private System.Windows.Forms.ToolStripButton groupBtn;
        private System.Windows.Forms.ToolStripButton passwChangeBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton logOutBtn;
        private System.Windows.Forms.ToolStripButton helpBtn;
        private System.Windows.Forms.TreeView treeProject;
        private System.Windows.Forms.Panel panelProject;
        private System.Windows.Forms.Label nazevLbl;
        private System.Windows.Forms.TextBox nazevTxt;
        private System.Windows.Forms.Label zadavatelLbl;
        private System.Windows.Forms.TextBox zadavatelTxt;
        private System.Windows.Forms.Label adresaLbl;
        private System.Windows.Forms.TextBox adresaTxt;
        private System.Windows.Forms.Label datumLbl;
        private System.Windows.Forms.TextBox datumTxt;
        private System.Windows.Forms.Label zastupceLbl;
        private System.Windows.Forms.TextBox zastupceTxt;
        private System.Windows.Forms.Label telefonLbl;
        private System.Windows.Forms.TextBox telefonTxt;
        private System.Windows.Forms.Label emailLbl;
        private System.Windows.Forms.TextBox emailTxt;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logPasswColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn poznamkaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn urlColumn;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.BindingSource dataBindingSource;
    }
}
