/*
 * Borderless, top-most, centred window that shows one message passed to the constructor, with no
 * control box to close it.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;

namespace HardwareDataLogger
{
    public class frmWait : MetroFramework.Forms.MetroForm
    {
        private IContainer components;

        private MetroFramework.Components.MetroStyleManager metroStyleManager;

        private MetroFramework.Controls.MetroLabel lblMensagem;

        /// <summary>
        /// The message is set after InitializeComponent, which creates lblMensagem, and the label
        /// fills the form with centred text.
        /// </summary>
        public frmWait(string mensagem)
        {
            InitializeComponent();
            base.StyleManager = this.metroStyleManager;
            this.lblMensagem.Text = mensagem;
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
            this.lblMensagem = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).BeginInit();
            this.SuspendLayout();

            // metroStyleManager
            this.metroStyleManager.Owner = null;
            this.metroStyleManager.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Dark;

            // lblMensagem
            this.lblMensagem.Dock = DockStyle.Fill;
            this.lblMensagem.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.lblMensagem.ForeColor = Color.White;
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.TextAlign = ContentAlignment.MiddleCenter;

            // frmWait
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new Size(460, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensagem);
            this.DisplayHeader = false;
            this.Name = "frmWait";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).EndInit();
            this.ResumeLayout(false);
        }
    }
}
