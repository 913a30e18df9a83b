/*
 * Dark, fixed-size window that fills its client area with a read-only grid. Callers load the grid
 * through the public GridAnalise field.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;

namespace HardwareDataLogger
{
    public class frmGrid : MetroFramework.Forms.MetroForm
    {
        private IContainer components;

        private MetroFramework.Components.MetroStyleManager metroStyleManager;

        /// <summary>
        /// Public so the caller can fill it; users cannot add, delete or edit rows.
        /// </summary>
        public DataGridView GridAnalise;

        public frmGrid()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates metroStyleManager.
            base.StyleManager = this.metroStyleManager;
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.GridAnalise = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridAnalise).BeginInit();
            this.SuspendLayout();

            // metroStyleManager
            this.metroStyleManager.Owner = null;
            this.metroStyleManager.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Dark;

            // GridAnalise
            this.GridAnalise.AllowUserToAddRows = false;
            this.GridAnalise.AllowUserToDeleteRows = false;
            this.GridAnalise.BackgroundColor = Color.FromArgb(17, 17, 17);
            this.GridAnalise.DefaultCellStyle.BackColor = Color.FromArgb(17, 17, 17);
            this.GridAnalise.DefaultCellStyle.ForeColor = Color.White;
            this.GridAnalise.Dock = DockStyle.Fill;
            this.GridAnalise.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.GridAnalise.Name = "GridAnalise";
            this.GridAnalise.ReadOnly = true;
            this.GridAnalise.TabIndex = 0;

            // frmGrid
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.GridAnalise);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrid";
            this.Padding = new Padding(20, 60, 20, 20);
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Leituras";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridAnalise).EndInit();
            this.ResumeLayout(false);
        }
    }
}
