namespace GUI
{
    partial class FormOpravneni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpravneni));
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.projectFolderStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeProject = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddEdit = new System.Windows.Forms.Button();
            this.btnRemoveEdit = new System.Windows.Forms.Button();
            this.dgrDelEdit = new System.Windows.Forms.DataGridView();
            this.logNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.licenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.dgrRead = new System.Windows.Forms.DataGridView();
            this.logNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.licenceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.readBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddRead = new System.Windows.Forms.Button();
            this.btnRemoveRead = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgrUser = new System.Windows.Forms.DataGridView();
            this.allUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logPasswDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.snCertDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.certDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.snKeyDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.snVectDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.newUserDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrDelEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allUserBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // imList
            // 
            this.imList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imList.ImageStream")));
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            this.imList.Images.SetKeyName(0, "file.ico");
            this.imList.Images.SetKeyName(1, "file.ico");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectFolderStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(764, 25);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // projectFolderStripButton
            // 
            this.projectFolderStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.projectFolderStripButton.Image = ((System.Drawing.Image)(resources.GetObject("projectFolderStripButton.Image")));
            this.projectFolderStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.projectFolderStripButton.Name = "projectFolderStripButton";
            this.projectFolderStripButton.Size = new System.Drawing.Size(23, 22);
            this.projectFolderStripButton.Text = "toolStripButton1";
            this.projectFolderStripButton.ToolTipText = "Správa projektů";
            this.projectFolderStripButton.Click += new System.EventHandler(this.projectFolderStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.ToolTipText = "Uložení změn";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.ToolTipText = "Nápověda";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeProject);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(764, 353);
            this.splitContainer1.SplitterDistance = 193;
            this.splitContainer1.TabIndex = 30;
            // 
            // treeProject
            // 
            this.treeProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeProject.ImageIndex = 0;
            this.treeProject.ImageList = this.imList;
            this.treeProject.Location = new System.Drawing.Point(0, 0);
            this.treeProject.Name = "treeProject";
            this.treeProject.SelectedImageIndex = 0;
            this.treeProject.Size = new System.Drawing.Size(193, 353);
            this.treeProject.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.label1);
            this.splitContainer2.Panel2.Controls.Add(this.dgrUser);
            this.splitContainer2.Size = new System.Drawing.Size(567, 353);
            this.splitContainer2.SplitterDistance = 211;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            this.splitContainer3.Panel1.Controls.Add(this.btnAddEdit);
            this.splitContainer3.Panel1.Controls.Add(this.btnRemoveEdit);
            this.splitContainer3.Panel1.Controls.Add(this.dgrDelEdit);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.label3);
            this.splitContainer3.Panel2.Controls.Add(this.dgrRead);
            this.splitContainer3.Panel2.Controls.Add(this.btnAddRead);
            this.splitContainer3.Panel2.Controls.Add(this.btnRemoveRead);
            this.splitContainer3.Size = new System.Drawing.Size(211, 353);
            this.splitContainer3.SplitterDistance = 169;
            this.splitContainer3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(187, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Oprávnění pro mazání a editaci";
            // 
            // btnAddEdit
            // 
            this.btnAddEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEdit.Image")));
            this.btnAddEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddEdit.Location = new System.Drawing.Point(130, 102);
            this.btnAddEdit.Name = "btnAddEdit";
            this.btnAddEdit.Size = new System.Drawing.Size(75, 29);
            this.btnAddEdit.TabIndex = 9;
            this.btnAddEdit.Text = "Přidat  ";
            this.btnAddEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddEdit.UseVisualStyleBackColor = true;
            this.btnAddEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // btnRemoveEdit
            // 
            this.btnRemoveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveEdit.Image")));
            this.btnRemoveEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveEdit.Location = new System.Drawing.Point(130, 137);
            this.btnRemoveEdit.Name = "btnRemoveEdit";
            this.btnRemoveEdit.Size = new System.Drawing.Size(75, 29);
            this.btnRemoveEdit.TabIndex = 12;
            this.btnRemoveEdit.Text = "  Odebrat";
            this.btnRemoveEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveEdit.UseVisualStyleBackColor = true;
            this.btnRemoveEdit.Click += new System.EventHandler(this.btnRemoveEdit_Click);
            // 
            // dgrDelEdit
            // 
            this.dgrDelEdit.AllowUserToAddRows = false;
            this.dgrDelEdit.AllowUserToDeleteRows = false;
            this.dgrDelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrDelEdit.AutoGenerateColumns = false;
            this.dgrDelEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrDelEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logNameDataGridViewTextBoxColumn1,
            this.licenceDataGridViewTextBoxColumn});
            this.dgrDelEdit.DataSource = this.editBindingSource;
            this.dgrDelEdit.Location = new System.Drawing.Point(0, 16);
            this.dgrDelEdit.Name = "dgrDelEdit";
            this.dgrDelEdit.ReadOnly = true;
            this.dgrDelEdit.RowHeadersVisible = false;
            this.dgrDelEdit.Size = new System.Drawing.Size(124, 150);
            this.dgrDelEdit.TabIndex = 10;
            // 
            // logNameDataGridViewTextBoxColumn1
            // 
            this.logNameDataGridViewTextBoxColumn1.DataPropertyName = "logName";
            this.logNameDataGridViewTextBoxColumn1.HeaderText = "Přihlašovací jméno";
            this.logNameDataGridViewTextBoxColumn1.Name = "logNameDataGridViewTextBoxColumn1";
            this.logNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.logNameDataGridViewTextBoxColumn1.Width = 125;
            // 
            // licenceDataGridViewTextBoxColumn
            // 
            this.licenceDataGridViewTextBoxColumn.DataPropertyName = "licence";
            this.licenceDataGridViewTextBoxColumn.HeaderText = "licence";
            this.licenceDataGridViewTextBoxColumn.Name = "licenceDataGridViewTextBoxColumn";
            this.licenceDataGridViewTextBoxColumn.ReadOnly = true;
            this.licenceDataGridViewTextBoxColumn.Visible = false;
            // 
            // editBindingSource
            // 
            this.editBindingSource.DataSource = typeof(Telviria.Licence);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(21, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Oprávnění pouze pro čtení";
            // 
            // dgrRead
            // 
            this.dgrRead.AllowUserToAddRows = false;
            this.dgrRead.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrRead.AutoGenerateColumns = false;
            this.dgrRead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrRead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logNameDataGridViewTextBoxColumn2,
            this.licenceDataGridViewTextBoxColumn1});
            this.dgrRead.DataSource = this.readBindingSource;
            this.dgrRead.Location = new System.Drawing.Point(0, 19);
            this.dgrRead.Name = "dgrRead";
            this.dgrRead.ReadOnly = true;
            this.dgrRead.RowHeadersVisible = false;
            this.dgrRead.Size = new System.Drawing.Size(124, 158);
            this.dgrRead.TabIndex = 11;
            // 
            // logNameDataGridViewTextBoxColumn2
            // 
            this.logNameDataGridViewTextBoxColumn2.DataPropertyName = "logName";
            this.logNameDataGridViewTextBoxColumn2.HeaderText = "Přihlašovací jméno";
            this.logNameDataGridViewTextBoxColumn2.Name = "logNameDataGridViewTextBoxColumn2";
            this.logNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.logNameDataGridViewTextBoxColumn2.Width = 125;
            // 
            // licenceDataGridViewTextBoxColumn1
            // 
            this.licenceDataGridViewTextBoxColumn1.DataPropertyName = "licence";
            this.licenceDataGridViewTextBoxColumn1.HeaderText = "licence";
            this.licenceDataGridViewTextBoxColumn1.Name = "licenceDataGridViewTextBoxColumn1";
            this.licenceDataGridViewTextBoxColumn1.ReadOnly = true;
            this.licenceDataGridViewTextBoxColumn1.Visible = false;
            // 
            // readBindingSource
            // 
            this.readBindingSource.DataSource = typeof(Telviria.Licence);
            // 
            // btnAddRead
            // 
            this.btnAddRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRead.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRead.Image")));
            this.btnAddRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRead.Location = new System.Drawing.Point(130, 113);
            this.btnAddRead.Name = "btnAddRead";
            this.btnAddRead.Size = new System.Drawing.Size(75, 29);
            this.btnAddRead.TabIndex = 10;
            this.btnAddRead.Text = "Přidat  ";
            this.btnAddRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddRead.UseVisualStyleBackColor = true;
            this.btnAddRead.Click += new System.EventHandler(this.btnAddRead_Click);
            // 
            // btnRemoveRead
            // 
            this.btnRemoveRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRead.Image")));
            this.btnRemoveRead.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveRead.Location = new System.Drawing.Point(130, 148);
            this.btnRemoveRead.Name = "btnRemoveRead";
            this.btnRemoveRead.Size = new System.Drawing.Size(75, 29);
            this.btnRemoveRead.TabIndex = 13;
            this.btnRemoveRead.Text = "  Odebrat";
            this.btnRemoveRead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveRead.UseVisualStyleBackColor = true;
            this.btnRemoveRead.Click += new System.EventHandler(this.btnRemoveRead_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(71, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seznam uživatelů projektu";
            // 
            // dgrUser
            // 
            this.dgrUser.AllowUserToAddRows = false;
            this.dgrUser.AllowUserToDeleteRows = false;
            this.dgrUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrUser.AutoGenerateColumns = false;
            this.dgrUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logNameDataGridViewTextBoxColumn,
            this.surNameDataGridViewTextBoxColumn,
            this.firstNameDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.titulDataGridViewTextBoxColumn,
            this.roleDataGridViewTextBoxColumn,
            this.logPasswDataGridViewTextBoxColumn,
            this.snCertDataGridViewTextBoxColumn,
            this.certDataGridViewTextBoxColumn,
            this.snKeyDataGridViewImageColumn,
            this.snVectDataGridViewImageColumn,
            this.newUserDataGridViewCheckBoxColumn});
            this.dgrUser.DataSource = this.allUserBindingSource;
            this.dgrUser.Location = new System.Drawing.Point(2, 16);
            this.dgrUser.Name = "dgrUser";
            this.dgrUser.ReadOnly = true;
            this.dgrUser.RowHeadersVisible = false;
            this.dgrUser.Size = new System.Drawing.Size(347, 337);
            this.dgrUser.TabIndex = 0;
            // 
            // allUserBindingSource
            // 
            this.allUserBindingSource.DataSource = typeof(Telviria.User);
            // 
            // logNameDataGridViewTextBoxColumn
            // 
            this.logNameDataGridViewTextBoxColumn.DataPropertyName = "logName";
            this.logNameDataGridViewTextBoxColumn.HeaderText = "Přihlašovací jméno";
            this.logNameDataGridViewTextBoxColumn.Name = "logNameDataGridViewTextBoxColumn";
            this.logNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.logNameDataGridViewTextBoxColumn.Width = 125;
            // 
            // surNameDataGridViewTextBoxColumn
            // 
            this.surNameDataGridViewTextBoxColumn.DataPropertyName = "surName";
            this.surNameDataGridViewTextBoxColumn.HeaderText = "Příjmení";
            this.surNameDataGridViewTextBoxColumn.Name = "surNameDataGridViewTextBoxColumn";
            this.surNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firstNameDataGridViewTextBoxColumn
            // 
            this.firstNameDataGridViewTextBoxColumn.DataPropertyName = "firstName";
            this.firstNameDataGridViewTextBoxColumn.HeaderText = "Jméno";
            this.firstNameDataGridViewTextBoxColumn.Name = "firstNameDataGridViewTextBoxColumn";
            this.firstNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // titulDataGridViewTextBoxColumn
            // 
            this.titulDataGridViewTextBoxColumn.DataPropertyName = "titul";
            this.titulDataGridViewTextBoxColumn.HeaderText = "titul";
            this.titulDataGridViewTextBoxColumn.Name = "titulDataGridViewTextBoxColumn";
            this.titulDataGridViewTextBoxColumn.ReadOnly = true;
            this.titulDataGridViewTextBoxColumn.Visible = false;
            // 
            // roleDataGridViewTextBoxColumn
            // 
            this.roleDataGridViewTextBoxColumn.DataPropertyName = "role";
            this.roleDataGridViewTextBoxColumn.FillWeight = 50F;
            this.roleDataGridViewTextBoxColumn.HeaderText = "Role";
            this.roleDataGridViewTextBoxColumn.Name = "roleDataGridViewTextBoxColumn";
            this.roleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // logPasswDataGridViewTextBoxColumn
            // 
            this.logPasswDataGridViewTextBoxColumn.DataPropertyName = "logPassw";
            this.logPasswDataGridViewTextBoxColumn.HeaderText = "logPassw";
            this.logPasswDataGridViewTextBoxColumn.Name = "logPasswDataGridViewTextBoxColumn";
            this.logPasswDataGridViewTextBoxColumn.ReadOnly = true;
            this.logPasswDataGridViewTextBoxColumn.Visible = false;
            // 
            // snCertDataGridViewTextBoxColumn
            // 
            this.snCertDataGridViewTextBoxColumn.DataPropertyName = "snCert";
            this.snCertDataGridViewTextBoxColumn.HeaderText = "snCert";
            this.snCertDataGridViewTextBoxColumn.Name = "snCertDataGridViewTextBoxColumn";
            this.snCertDataGridViewTextBoxColumn.ReadOnly = true;
            this.snCertDataGridViewTextBoxColumn.Visible = false;
            // 
            // certDataGridViewTextBoxColumn
            // 
            this.certDataGridViewTextBoxColumn.DataPropertyName = "Cert";
            this.certDataGridViewTextBoxColumn.HeaderText = "Cert";
            this.certDataGridViewTextBoxColumn.Name = "certDataGridViewTextBoxColumn";
            this.certDataGridViewTextBoxColumn.ReadOnly = true;
            this.certDataGridViewTextBoxColumn.Visible = false;
            // 
            // snKeyDataGridViewImageColumn
            // 
            this.snKeyDataGridViewImageColumn.DataPropertyName = "snKey";
            this.snKeyDataGridViewImageColumn.HeaderText = "snKey";
            this.snKeyDataGridViewImageColumn.Name = "snKeyDataGridViewImageColumn";
            this.snKeyDataGridViewImageColumn.ReadOnly = true;
            this.snKeyDataGridViewImageColumn.Visible = false;
            // 
            // snVectDataGridViewImageColumn
            // 
            this.snVectDataGridViewImageColumn.DataPropertyName = "snVect";
            this.snVectDataGridViewImageColumn.HeaderText = "snVect";
            this.snVectDataGridViewImageColumn.Name = "snVectDataGridViewImageColumn";
            this.snVectDataGridViewImageColumn.ReadOnly = true;
            this.snVectDataGridViewImageColumn.Visible = false;
            // 
            // newUserDataGridViewCheckBoxColumn
            // 
            this.newUserDataGridViewCheckBoxColumn.DataPropertyName = "newUser";
            this.newUserDataGridViewCheckBoxColumn.HeaderText = "newUser";
            this.newUserDataGridViewCheckBoxColumn.Name = "newUserDataGridViewCheckBoxColumn";
            this.newUserDataGridViewCheckBoxColumn.ReadOnly = true;
            this.newUserDataGridViewCheckBoxColumn.Visible = false;
            // 
            // FormOpravneni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 378);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOpravneni";
            this.Text = "Oprávnění v projektu";
            this.Shown += new System.EventHandler(this.FormOpravneni_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrDelEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allUserBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripButton projectFolderStripButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeProject;
        private System.Windows.Forms.DataGridView dgrUser;
        private System.Windows.Forms.DataGridView dgrDelEdit;
        private System.Windows.Forms.Button btnAddEdit;
        private System.Windows.Forms.DataGridView dgrRead;
        private System.Windows.Forms.Button btnAddRead;
        private System.Windows.Forms.Button btnRemoveEdit;
        private System.Windows.Forms.Button btnRemoveRead;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource allUserBindingSource;
        private System.Windows.Forms.BindingSource editBindingSource;
        private System.Windows.Forms.BindingSource readBindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridViewTextBoxColumn logNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn licenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn licenceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn logNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn surNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titulDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logPasswDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn snCertDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn certDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn snKeyDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn snVectDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn newUserDataGridViewCheckBoxColumn;
    }
}
