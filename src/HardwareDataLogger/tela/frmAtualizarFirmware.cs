/*
 * Dialog that flashes the DataLogger firmware. The constructor builds the .bin path from the
 * version in config.ini and shows it. The Atualizar click checks that the file exists, asks for
 * confirmation, then runs dfu-util on it and waits for it to exit. The exit code decides the
 * success or error message.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;

namespace HardwareDataLogger
{
    public class frmAtualizarFirmware : MetroFramework.Forms.MetroForm
    {
        private IContainer components;

        private MetroFramework.Components.MetroStyleManager metroStyleManager;

        private GroupBox groupBox1;

        private Label lblArquivo;

        private Button btnAtualizar;

        private Button btnFechar;

        /// <summary>
        /// Built once in the constructor and read by btnAtualizar_Click.
        /// </summary>
        private string arquivo_firmware;

        public frmAtualizarFirmware()
        {
            InitializeComponent();
            base.StyleManager = this.metroStyleManager;

            // Mesmo caminho em que a verificação de atualização grava o firmware
            string path_aplicacao = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\";
            // Takes the second line of config.ini; a missing file or one with fewer than two lines
            // throws here, so the form cannot be created.
            string versao = File.ReadAllLines(path_aplicacao + @"config.ini")[1];
            // Keeps the text after the first '=', e.g. "versao=1.2" gives "1.2"; a line without
            // '=' is kept whole, because IndexOf returns -1 and -1 + 1 is 0.
            versao = versao.Substring(versao.IndexOf(@"=", 0) + 1);
            // In a verbatim string "\\" stays as two backslashes, so the path holds
            // "DFU\\DLWB_v1.2.bin".
            arquivo_firmware = path_aplicacao + @"DFU\\DLWB_v" + versao + ".bin";
            this.lblArquivo.Text = arquivo_firmware;
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Checked before asking, so the user is never asked to confirm a file that is not
            // there.
            if (!File.Exists(arquivo_firmware))
            {
                HardwareLibrary.InformaErro("Arquivo de firmware não encontrado !\n\n" + arquivo_firmware);
                return;
            }

            if (HardwareLibrary.Pergunta(null, "Confirma a atualização do firmware ?") == true)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Barras duplicadas: o Windows as aceita no caminho e o Mono lê os argumentos como um shell
                    Process dfu = Process.Start(new ProcessStartInfo("dfu-util", "-D \"" + arquivo_firmware.Replace(@"\", @"\\") + "\"")
                    {
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true
                    });
                    // Stderr is read asynchronously while stdout is read to the end, so neither
                    // redirected pipe can fill up and stall dfu-util.
                    var erro = dfu.StandardError.ReadToEndAsync();
                    string saida = dfu.StandardOutput.ReadToEnd();
                    // The handler returns only after dfu-util exits.
                    dfu.WaitForExit();
                    Cursor = Cursors.Default;

                    // Exit code 0 means success; otherwise the error message shows stdout followed
                    // by stderr.
                    if (dfu.ExitCode == 0)
                        HardwareLibrary.Informa("Firmware atualizado com sucesso !", true);
                    else
                        HardwareLibrary.InformaErro("Ocorreu erro na atualização do firmware !\n\n" + saida + erro.Result, true);
                }
                catch (Exception x)
                {
                    // Restores the cursor here too, because Process.Start can throw before the
                    // line that resets it, e.g. Win32Exception when dfu-util is not found.
                    Cursor = Cursors.Default;
                    HardwareLibrary.InformaErro("Ocorreu erro na atualização do firmware !\n\n" + x.Message, true);
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The components container owns metroStyleManager, so disposing it releases that too.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.groupBox1 = new GroupBox();
            this.lblArquivo = new Label();
            this.btnAtualizar = new Button();
            this.btnFechar = new Button();
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            // metroStyleManager
            this.metroStyleManager.Owner = null;
            this.metroStyleManager.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Dark;

            // groupBox1
            this.groupBox1.Controls.Add(this.lblArquivo);
            this.groupBox1.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(23, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(594, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Arquivo de firmware";

            // lblArquivo
            this.lblArquivo.Location = new Point(10, 25);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new Size(574, 35);
            this.lblArquivo.TabIndex = 0;

            // btnAtualizar
            this.btnAtualizar.BackColor = Color.FromArgb(17, 17, 17);
            this.btnAtualizar.Cursor = Cursors.Hand;
            this.btnAtualizar.FlatAppearance.BorderSize = 0;
            this.btnAtualizar.FlatStyle = FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.btnAtualizar.ForeColor = Color.White;
            this.btnAtualizar.Location = new Point(23, 145);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new Size(180, 35);
            this.btnAtualizar.TabIndex = 1;
            this.btnAtualizar.TabStop = false;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new EventHandler(this.btnAtualizar_Click);

            // btnFechar
            this.btnFechar.BackColor = Color.FromArgb(17, 17, 17);
            this.btnFechar.Cursor = Cursors.Hand;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatStyle = FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.btnFechar.ForeColor = Color.White;
            this.btnFechar.Location = new Point(437, 145);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(180, 35);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);

            // frmAtualizarFirmware
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new Size(640, 200);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtualizarFirmware";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Atualizar firmware";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
