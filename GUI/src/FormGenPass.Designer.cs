namespace GUI {
    partial class FormGenPass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGenPass));
            this.lblNadpis = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtVyloucitZn = new System.Windows.Forms.TextBox();
            this.txtPouzitZn = new System.Windows.Forms.TextBox();
            this.lblVyloucitZnaky = new System.Windows.Forms.Label();
            this.lblPouzit = new System.Windows.Forms.Label();
            this.chbxNeopakovatZnaky = new System.Windows.Forms.CheckBox();
            this.chbxZnaky = new System.Windows.Forms.CheckBox();
            this.chbxZavorky = new System.Windows.Forms.CheckBox();
            this.chbxCisla = new System.Windows.Forms.CheckBox();
            this.chbxMP = new System.Windows.Forms.CheckBox();
            this.chbxVP = new System.Windows.Forms.CheckBox();
            this.btnGenPassw = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnZobrazPassw = new System.Windows.Forms.Button();
            this.txtPassw = new System.Windows.Forms.TextBox();
            this.inkrementBox = new System.Windows.Forms.DomainUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNadpis
            // 
            this.lblNadpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNadpis.AutoSize = true;
            this.lblNadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.Location = new System.Drawing.Point(41, 9);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(300, 16);
            this.lblNadpis.TabIndex = 0;
            this.lblNadpis.Text = "Generování hesla dle zadaných parametrů";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtVyloucitZn);
            this.groupBox1.Controls.Add(this.txtPouzitZn);
            this.groupBox1.Controls.Add(this.lblVyloucitZnaky);
            this.groupBox1.Controls.Add(this.lblPouzit);
            this.groupBox1.Controls.Add(this.chbxNeopakovatZnaky);
            this.groupBox1.Controls.Add(this.chbxZnaky);
            this.groupBox1.Controls.Add(this.chbxZavorky);
            this.groupBox1.Controls.Add(this.chbxCisla);
            this.groupBox1.Controls.Add(this.chbxMP);
            this.groupBox1.Controls.Add(this.chbxVP);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(7, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 157);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nastavení parametrů hesla";
            // 
            // txtVyloucitZn
            // 
            this.txtVyloucitZn.Location = new System.Drawing.Point(150, 125);
            this.txtVyloucitZn.Name = "txtVyloucitZn";
            this.txtVyloucitZn.Size = new System.Drawing.Size(210, 20);
            this.txtVyloucitZn.TabIndex = 8;
            // 
            // txtPouzitZn
            // 
            this.txtPouzitZn.Location = new System.Drawing.Point(150, 99);
            this.txtPouzitZn.Name = "txtPouzitZn";
            this.txtPouzitZn.Size = new System.Drawing.Size(210, 20);
            this.txtPouzitZn.TabIndex = 7;
            // 
            // lblVyloucitZnaky
            // 
            this.lblVyloucitZnaky.AutoSize = true;
            this.lblVyloucitZnaky.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVyloucitZnaky.Location = new System.Drawing.Point(6, 128);
            this.lblVyloucitZnaky.Name = "lblVyloucitZnaky";
            this.lblVyloucitZnaky.Size = new System.Drawing.Size(131, 13);
            this.lblVyloucitZnaky.TabIndex = 11;
            this.lblVyloucitZnaky.Text = "Vyloučit následující znaky";
            // 
            // lblPouzit
            // 
            this.lblPouzit.AutoSize = true;
            this.lblPouzit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPouzit.Location = new System.Drawing.Point(6, 102);
            this.lblPouzit.Name = "lblPouzit";
            this.lblPouzit.Size = new System.Drawing.Size(125, 13);
            this.lblPouzit.TabIndex = 10;
            this.lblPouzit.Text = "Použít následující znaky";
            // 
            // chbxNeopakovatZnaky
            // 
            this.chbxNeopakovatZnaky.AutoSize = true;
            this.chbxNeopakovatZnaky.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbxNeopakovatZnaky.Location = new System.Drawing.Point(218, 76);
            this.chbxNeopakovatZnaky.Name = "chbxNeopakovatZnaky";
            this.chbxNeopakovatZnaky.Size = new System.Drawing.Size(116, 17);
            this.chbxNeopakovatZnaky.TabIndex = 6;
            this.chbxNeopakovatZnaky.Text = "Neopakovat znaky";
            this.chbxNeopakovatZnaky.UseVisualStyleBackColor = true;
            // 
            // chbxZnaky
            // 
            this.chbxZnaky.AutoSize = true;
            this.chbxZnaky.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbxZnaky.Location = new System.Drawing.Point(218, 53);
            this.chbxZnaky.Name = "chbxZnaky";
            this.chbxZnaky.Size = new System.Drawing.Size(102, 17);
            this.chbxZnaky.TabIndex = 4;
            this.chbxZnaky.Text = "Speciální znaky";
            this.chbxZnaky.UseVisualStyleBackColor = true;
            // 
            // chbxZavorky
            // 
            this.chbxZavorky.AutoSize = true;
            this.chbxZavorky.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbxZavorky.Location = new System.Drawing.Point(6, 76);
            this.chbxZavorky.Name = "chbxZavorky";
            this.chbxZavorky.Size = new System.Drawing.Size(65, 17);
            this.chbxZavorky.TabIndex = 5;
            this.chbxZavorky.Text = "Závorky";
            this.chbxZavorky.UseVisualStyleBackColor = true;
            // 
            // chbxCisla
            // 
            this.chbxCisla.AutoSize = true;
            this.chbxCisla.Checked = true;
            this.chbxCisla.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxCisla.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbxCisla.Location = new System.Drawing.Point(6, 53);
            this.chbxCisla.Name = "chbxCisla";
            this.chbxCisla.Size = new System.Drawing.Size(50, 17);
            this.chbxCisla.TabIndex = 3;
            this.chbxCisla.Text = "Čísla";
            this.chbxCisla.UseVisualStyleBackColor = true;
            // 
            // chbxMP
            // 
            this.chbxMP.AutoSize = true;
            this.chbxMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbxMP.Location = new System.Drawing.Point(218, 30);
            this.chbxMP.Name = "chbxMP";
            this.chbxMP.Size = new System.Drawing.Size(93, 17);
            this.chbxMP.TabIndex = 2;
            this.chbxMP.Text = "Malá písmena";
            this.chbxMP.UseVisualStyleBackColor = true;
            // 
            // chbxVP
            // 
            this.chbxVP.AutoSize = true;
            this.chbxVP.Checked = true;
            this.chbxVP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxVP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chbxVP.Location = new System.Drawing.Point(6, 30);
            this.chbxVP.Name = "chbxVP";
            this.chbxVP.Size = new System.Drawing.Size(97, 17);
            this.chbxVP.TabIndex = 1;
            this.chbxVP.Text = "Velká písmena";
            this.chbxVP.UseVisualStyleBackColor = true;
            // 
            // btnGenPassw
            // 
            this.btnGenPassw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGenPassw.Location = new System.Drawing.Point(72, 13);
            this.btnGenPassw.Name = "btnGenPassw";
            this.btnGenPassw.Size = new System.Drawing.Size(128, 30);
            this.btnGenPassw.TabIndex = 10;
            this.btnGenPassw.Text = "Generovat heslo";
            this.btnGenPassw.UseVisualStyleBackColor = true;
            this.btnGenPassw.Click += new System.EventHandler(this.btnGenPassw_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnZobrazPassw);
            this.groupBox2.Controls.Add(this.txtPassw);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox2.Location = new System.Drawing.Point(7, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 75);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Vygenerované heslo";
            // 
            // btnZobrazPassw
            // 
            this.btnZobrazPassw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnZobrazPassw.Location = new System.Drawing.Point(150, 45);
            this.btnZobrazPassw.Name = "btnZobrazPassw";
            this.btnZobrazPassw.Size = new System.Drawing.Size(75, 23);
            this.btnZobrazPassw.TabIndex = 11;
            this.btnZobrazPassw.Text = "Zobraz";
            this.btnZobrazPassw.UseVisualStyleBackColor = true;
            this.btnZobrazPassw.Click += new System.EventHandler(this.btnZobrazPassw_Click);
            // 
            // txtPassw
            // 
            this.txtPassw.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassw.Location = new System.Drawing.Point(6, 19);
            this.txtPassw.Name = "txtPassw";
            this.txtPassw.ReadOnly = true;
            this.txtPassw.Size = new System.Drawing.Size(354, 20);
            this.txtPassw.TabIndex = 0;
            this.txtPassw.UseSystemPasswordChar = true;
            // 
            // inkrementBox
            // 
            this.inkrementBox.BackColor = System.Drawing.SystemColors.Window;
            this.inkrementBox.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.inkrementBox.Items.Add("80");
            this.inkrementBox.Items.Add("79");
            this.inkrementBox.Items.Add("78");
            this.inkrementBox.Items.Add("77");
            this.inkrementBox.Items.Add("76");
            this.inkrementBox.Items.Add("75");
            this.inkrementBox.Items.Add("74");
            this.inkrementBox.Items.Add("73");
            this.inkrementBox.Items.Add("72");
            this.inkrementBox.Items.Add("71");
            this.inkrementBox.Items.Add("70");
            this.inkrementBox.Items.Add("69");
            this.inkrementBox.Items.Add("68");
            this.inkrementBox.Items.Add("67");
            this.inkrementBox.Items.Add("66");
            this.inkrementBox.Items.Add("65");
            this.inkrementBox.Items.Add("64");
            this.inkrementBox.Items.Add("63");
            this.inkrementBox.Items.Add("62");
            this.inkrementBox.Items.Add("61");
            this.inkrementBox.Items.Add("60");
            this.inkrementBox.Items.Add("59");
            this.inkrementBox.Items.Add("58");
            this.inkrementBox.Items.Add("57");
            this.inkrementBox.Items.Add("56");
            this.inkrementBox.Items.Add("55");
            this.inkrementBox.Items.Add("54");
            this.inkrementBox.Items.Add("53");
            this.inkrementBox.Items.Add("52");
            this.inkrementBox.Items.Add("51");
            this.inkrementBox.Items.Add("50");
            this.inkrementBox.Items.Add("49");
            this.inkrementBox.Items.Add("48");
            this.inkrementBox.Items.Add("47");
            this.inkrementBox.Items.Add("46");
            this.inkrementBox.Items.Add("45");
            this.inkrementBox.Items.Add("44");
            this.inkrementBox.Items.Add("43");
            this.inkrementBox.Items.Add("42");
            this.inkrementBox.Items.Add("41");
            this.inkrementBox.Items.Add("40");
            this.inkrementBox.Items.Add("39");
            this.inkrementBox.Items.Add("38");
            this.inkrementBox.Items.Add("37");
            this.inkrementBox.Items.Add("36");
            this.inkrementBox.Items.Add("35");
            this.inkrementBox.Items.Add("34");
            this.inkrementBox.Items.Add("33");
            this.inkrementBox.Items.Add("32");
            this.inkrementBox.Items.Add("31");
            this.inkrementBox.Items.Add("30");
            this.inkrementBox.Items.Add("29");
            this.inkrementBox.Items.Add("28");
            this.inkrementBox.Items.Add("27");
            this.inkrementBox.Items.Add("26");
            this.inkrementBox.Items.Add("25");
            this.inkrementBox.Items.Add("24");
            this.inkrementBox.Items.Add("23");
            this.inkrementBox.Items.Add("22");
            this.inkrementBox.Items.Add("21");
            this.inkrementBox.Items.Add("20");
            this.inkrementBox.Items.Add("19");
            this.inkrementBox.Items.Add("18");
            this.inkrementBox.Items.Add("17");
            this.inkrementBox.Items.Add("16");
            this.inkrementBox.Items.Add("15");
            this.inkrementBox.Items.Add("14");
            this.inkrementBox.Items.Add("13");
            this.inkrementBox.Items.Add("12");
            this.inkrementBox.Items.Add("11");
            this.inkrementBox.Items.Add("10");
            this.inkrementBox.Items.Add("9");
            this.inkrementBox.Items.Add("8");
            this.inkrementBox.Items.Add("7");
            this.inkrementBox.Items.Add("6");
            this.inkrementBox.Location = new System.Drawing.Point(20, 19);
            this.inkrementBox.Name = "inkrementBox";
            this.inkrementBox.ReadOnly = true;
            this.inkrementBox.SelectedIndex = 74;
            this.inkrementBox.Size = new System.Drawing.Size(83, 20);
            this.inkrementBox.TabIndex = 9;
            this.inkrementBox.Text = "6";
            this.inkrementBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.inkrementBox);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox3.Location = new System.Drawing.Point(7, 201);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(137, 49);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Délka hesla";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnGenPassw);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox4.Location = new System.Drawing.Point(167, 201);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(211, 49);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Generování hesla";
            // 
            // btnStorno
            // 
            this.btnStorno.Image = ((System.Drawing.Image)(resources.GetObject("btnStorno.Image")));
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(231, 353);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno ";
            this.btnStorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(80, 353);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Převzít ";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // FormGenPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(386, 383);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblNadpis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGenPass";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generátor hesla";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNadpis;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnGenPassw;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnZobrazPassw;
        private System.Windows.Forms.TextBox txtPassw;
        private System.Windows.Forms.DomainUpDown inkrementBox;
        private System.Windows.Forms.CheckBox chbxVP;
        private System.Windows.Forms.CheckBox chbxZnaky;
        private System.Windows.Forms.CheckBox chbxZavorky;
        private System.Windows.Forms.CheckBox chbxCisla;
        private System.Windows.Forms.CheckBox chbxMP;
        private System.Windows.Forms.Label lblVyloucitZnaky;
        private System.Windows.Forms.Label lblPouzit;
        private System.Windows.Forms.CheckBox chbxNeopakovatZnaky;
        private System.Windows.Forms.TextBox txtVyloucitZn;
        private System.Windows.Forms.TextBox txtPouzitZn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
