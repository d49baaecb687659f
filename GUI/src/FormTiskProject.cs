/*
 * Shows a project as a printable local report in a maximized ReportViewer window. Callers fill it
 * before it loads: Set copies the project's fields into the form's own Project, and SetData
 * appends user rows to a list. On Load, both are bound and the report is rendered. The subreport
 * gets its rows from the same list.
 */
using Telviria;
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GUI
{
    public class FormTiskProject : System.Windows.Forms.Form
    {
        private List<Telviria.UserData> listData;
        private Project Proj;
        private ReportViewer reportViewer1;
        private BindingSource ProjectBindingSource;
        private BindingSource bindingSource;
        private IContainer components;
        public FormTiskProject()
        {
            this.listData = new List<UserData>();
            this.Proj = new Project();
            this.components = null;
            this.InitializeComponent();
            // Attached before Load so every subreport render receives the "rep" data source.
            this.reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(this.LocalReport_SubreportProcessing);
        }
        private void FormTiskProject_Load(object sender, EventArgs e)
        {
            // Binding here rather than in the constructor picks up everything Set and SetData
            // supplied before the form was shown.
            this.bindingSource.DataSource = this.listData;
            this.ProjectBindingSource.DataSource = this.Proj;
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Copies field by field instead of storing p, so reassigning p's fields later does not
        /// change the report.
        /// </summary>
        public void Set(Telviria.Project p)
        {
            this.Proj.nazev_projektu = p.nazev_projektu;
            this.Proj.zadavatel = p.zadavatel;
            this.Proj.email = p.email;
            this.Proj.datumZad = p.datumZad;
            this.Proj.adresa = p.adresa;
            this.Proj.odpZastupce = p.odpZastupce;
            this.Proj.telefon = p.telefon;
        }
        public void SetData(UserData val)
        {
            this.listData.Add(val);
        }
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // Each subreport instance gets the whole list, unfiltered.
            e.DataSources.Add(new ReportDataSource("rep", this.listData));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource = new ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTiskProject));
            this.reportViewer1 = new ReportViewer();
            this.ProjectBindingSource = new BindingSource(this.components);
            this.bindingSource = new BindingSource(this.components);
            ((ISupportInitialize)this.ProjectBindingSource).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            base.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource.Name = "Telviria_Project";
            reportDataSource.Value = this.ProjectBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GUI.Report1.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(284, 262);
            this.reportViewer1.TabIndex = 0;
            this.ProjectBindingSource.DataSource = typeof(Telviria.Project);
            this.bindingSource.DataSource = typeof(Telviria.UserData);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(284, 262);
            base.Controls.Add(this.reportViewer1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "FormTiskProject";
            this.Text = "Tisk projektu";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.FormTiskProject_Load);
            ((ISupportInitialize)this.ProjectBindingSource).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            base.ResumeLayout(false);
        }
    }
}
