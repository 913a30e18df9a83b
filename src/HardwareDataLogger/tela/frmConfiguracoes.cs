/*
 * Lets the user edit voltage and bar ranges for the fuel, oil and auxiliary pressure inputs, the
 * speed settings (pulses per lap and perimeter) and an RPM value, then sends them to the device
 * through USB_Comunicacao. The constructor wires each of the fifteen public text boxes to a
 * keystroke filter and to a Leave handler that rewrites the text as a fixed-decimal number with
 * '.' as separator. btnEnviar_Click relies on that '.' form: it sends each group's raw text, then
 * parses the same text with the invariant culture into frmPrincipal.configuracoes.
 */
using HardwareDataLogger.Properties;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using System.Media;
using System.IO.Ports;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

namespace HardwareDataLogger
{
    public class frmConfiguracoes : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Container for the style manager, extender and image list; Dispose releases it.
        /// </summary>
        private IContainer components;

        private MetroFramework.Components.MetroStyleManager metroStyleManager;

        private MetroFramework.Components.MetroStyleExtender metroStyleExtender1;

        private GroupBox groupBox1;

        private Label label1;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private Label label6;

        /// <summary>
        /// Holds the button icons; btnEnviar uses index 0 and btnFechar uses index 2.
        /// </summary>
        private ImageList imageList;

        private GroupBox groupBox2;

        private Label label10;

        private Label label11;

        private GroupBox groupBox3;

        private Label label7;

        private Label label8;

        private Label label9;

        private Label label12;

        private Label label13;

        private Label label14;

        private GroupBox groupBox4;

        private Label lblStartRPM;

        private Button btnEnviar;

        /// <summary>
        /// The value boxes are public, so code outside the form can read or preset them before the
        /// form is shown.
        /// </summary>
        public TextBox txtCombMinSensorV;

        public TextBox txtCombMaxSensorV;

        public TextBox txtCombMaxBar;

        public TextBox txtCombMinBar;

        public TextBox txtOleoMaxBar;

        public TextBox txtOleoMinBar;

        public TextBox txtOleoMaxSensorV;

        public TextBox txtOleoMinSensorV;

        public TextBox txtVelocPerimetro;

        public TextBox txtVelocPulsos;

        public TextBox txtRPM;

        private GroupBox groupBox5;

        public TextBox txtAuxMaxBar;

        public TextBox txtAuxMinBar;

        private Label label15;

        private Label label16;

        private Label label17;

        public TextBox txtAuxMaxSensorV;

        public TextBox txtAuxMinSensorV;

        private Label label18;

        private Label label19;

        private Label label20;

        private Button btnFechar;

        public frmConfiguracoes()
        {
            InitializeComponent();
            // Hands the designer-built style manager to the Metro base form so the Dark/Silver
            // styling applies to the form.
            base.StyleManager = this.metroStyleManager;
            this.txtCombMinSensorV.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtCombMaxSensorV.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtCombMinBar.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtCombMaxBar.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);

            this.txtOleoMinSensorV.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtOleoMaxSensorV.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtOleoMinBar.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtOleoMaxBar.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);

            this.txtAuxMinSensorV.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtAuxMaxSensorV.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtAuxMinBar.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtAuxMaxBar.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);

            this.txtVelocPulsos.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 0);
            this.txtVelocPerimetro.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 2);
            this.txtRPM.Leave += (object sender, EventArgs e) => Formatar_campo_decimais(sender, e, 0);
            // All fifteen boxes share one keystroke filter, so they accept only digits, backspace
            // and a single separator.
            this.txtCombMinSensorV.KeyPress += Formatar_campo_somente_numeros;
            this.txtCombMaxSensorV.KeyPress += Formatar_campo_somente_numeros;
            this.txtCombMinBar.KeyPress += Formatar_campo_somente_numeros;
            this.txtCombMaxBar.KeyPress += Formatar_campo_somente_numeros;

            this.txtOleoMinSensorV.KeyPress += Formatar_campo_somente_numeros;
            this.txtOleoMaxSensorV.KeyPress += Formatar_campo_somente_numeros;
            this.txtOleoMinBar.KeyPress += Formatar_campo_somente_numeros;
            this.txtOleoMaxBar.KeyPress += Formatar_campo_somente_numeros;

            this.txtAuxMinSensorV.KeyPress += Formatar_campo_somente_numeros;
            this.txtAuxMaxSensorV.KeyPress += Formatar_campo_somente_numeros;
            this.txtAuxMinBar.KeyPress += Formatar_campo_somente_numeros;
            this.txtAuxMaxBar.KeyPress += Formatar_campo_somente_numeros;

            this.txtVelocPulsos.KeyPress += Formatar_campo_somente_numeros;
            this.txtVelocPerimetro.KeyPress += Formatar_campo_somente_numeros;
            this.txtRPM.KeyPress += Formatar_campo_somente_numeros;
        }

        /// <summary>
        /// Builds a custom format with casas_direita zero placeholders, for example "{0:0.00}" for
        /// 2. Text "3,5" becomes "3.5", parses to 3.5 and formats to "3.50". If the text is blank
        /// it is first set to "0". If the text cannot be parsed, the exception is swallowed and the
        /// text stays as it was.
        /// </summary>
        private void Formatar_campo_decimais(object sender, EventArgs e, int casas_direita)
        {
            string formato = "{0:0.";
            int i;
            TextBox mtxt = sender as TextBox;

            try
            {
                // Adds one "0" placeholder per decimal place requested.
                for (i = 1; i <= casas_direita; i++) formato += "0";

                formato += "}";
                if (mtxt.Text.Trim() == string.Empty) mtxt.Text = "0";
                // Commas are turned into dots before parsing because InvariantCulture reads only
                // '.' as the decimal point.
                mtxt.Text = string.Format(formato, Convert.ToDouble(mtxt.Text.Replace(",", "."), CultureInfo.InvariantCulture));
                // string.Format uses the current culture, which may write ',' as the separator, so
                // the text is normalised back to '.' for the invariant parsing in btnEnviar_Click.
                mtxt.Text = mtxt.Text.Replace(",", ".");
            }
            catch
            {
            }
        }

        private void Formatar_campo_somente_numeros(object sender, KeyPressEventArgs e)
        {
            TextBox mtxt = sender as TextBox;

            // Rejects any character that is not a digit, backspace, '.' or ','. Setting Handled
            // stops the character from reaching the box.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
                return;
            }

            // The two checks together allow only one separator of either kind. With "12." already
            // present, both a second '.' and a ',' are blocked.
            if (e.KeyChar == '.')
            {
                if (mtxt.Text.Contains(".") || mtxt.Text.Contains(","))
                {
                    e.Handled = true;
                    return;
                }
            }

            if (e.KeyChar == ',')
            {
                if (mtxt.Text.Contains(",") || mtxt.Text.Contains("."))
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Its object parameter matches the ParameterizedThreadStart signature. Application.Run
        /// starts a message loop on the calling thread and does not return until that loop exits.
        /// </summary>
        private static void ShowWaitWindow(object mensagem)
        {
            try
            {
                new HardwareDataLogger.frmWait(mensagem.ToString()).Show();
                Application.Run();
            }
            catch
            {

            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms the prompt.
            if (HardwareLibrary.Pergunta(null, "Confirma o envio das configurações ?") == true)
            {
                try
                {
                    // Each of the five groups follows the same order: unlock, send that group's
                    // values as raw text, then wait 250 ms. Together the pauses block the UI
                    // thread for about 1.25 s.
                    USB_Comunicacao.close_conexao();
                    USB_Comunicacao.send_pass_to_unblock();
                    USB_Comunicacao.send_setup_fuel_pressure(txtCombMinSensorV.Text, txtCombMaxSensorV.Text, txtCombMinBar.Text, txtCombMaxBar.Text);
                    Thread.Sleep(250);

                    USB_Comunicacao.send_pass_to_unblock();
                    USB_Comunicacao.send_setup_oil_pressure(txtOleoMinSensorV.Text, txtOleoMaxSensorV.Text, txtOleoMinBar.Text, txtOleoMaxBar.Text);
                    Thread.Sleep(250);

                    USB_Comunicacao.send_pass_to_unblock();
                    USB_Comunicacao.send_setup_aux_pressure(txtAuxMinSensorV.Text, txtAuxMaxSensorV.Text, txtAuxMinBar.Text, txtAuxMaxBar.Text);
                    Thread.Sleep(250);

                    USB_Comunicacao.send_pass_to_unblock();
                    USB_Comunicacao.send_setup_pulse_per_lap(txtVelocPulsos.Text, txtVelocPerimetro.Text);
                    Thread.Sleep(250);

                    USB_Comunicacao.send_pass_to_unblock();
                    USB_Comunicacao.send_setup_trigger_of_RPM(txtRPM.Text);
                    Thread.Sleep(250);

                    USB_Comunicacao.close_conexao();

                    // Atualiza objeto de configurações
                    frmPrincipal.configuracoes.pressao_comb_min_sensor_v = Double.Parse(txtCombMinSensorV.Text, CultureInfo.InvariantCulture);
                    // The values are parsed only after all sends succeed. If one Parse throws, the
                    // fields assigned before it keep their new values, and the device already
                    // holds everything sent.
                    frmPrincipal.configuracoes.pressao_comb_max_sensor_v = Double.Parse(txtCombMaxSensorV.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_comb_min_sensor_bar = Double.Parse(txtCombMinBar.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_comb_max_sensor_bar = Double.Parse(txtCombMaxBar.Text, CultureInfo.InvariantCulture);

                    frmPrincipal.configuracoes.pressao_oleo_min_sensor_v = Double.Parse(txtOleoMinSensorV.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_oleo_max_sensor_v = Double.Parse(txtOleoMaxSensorV.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_oleo_min_sensor_bar = Double.Parse(txtOleoMinBar.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_oleo_max_sensor_bar = Double.Parse(txtOleoMaxBar.Text, CultureInfo.InvariantCulture);

                    frmPrincipal.configuracoes.pressao_aux_min_sensor_v = Double.Parse(txtAuxMinSensorV.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_aux_max_sensor_v = Double.Parse(txtAuxMaxSensorV.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_aux_min_sensor_bar = Double.Parse(txtAuxMinBar.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.pressao_aux_max_sensor_bar = Double.Parse(txtAuxMaxBar.Text, CultureInfo.InvariantCulture);

                    // The pulse count is stored as a double even though its field is formatted
                    // with zero decimals.
                    frmPrincipal.configuracoes.veloc_pulsos_por_volta = Double.Parse(txtVelocPulsos.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.veloc_perimetro = Double.Parse(txtVelocPerimetro.Text, CultureInfo.InvariantCulture);
                    frmPrincipal.configuracoes.start_rpm = Double.Parse(txtRPM.Text, CultureInfo.InvariantCulture);

                    HardwareLibrary.Informa("Configurações enviadas com sucesso !", false);
                }
                catch
                {
                    // Any exception from the USB calls or from parsing ends here. The sequence
                    // stops at the failing step and is not retried.
                    HardwareLibrary.InformaErro("Ocorreu erro no envio das configurações !", true, false);
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes the form without sending, so any edits not yet sent are discarded.
            this.Close();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, and with it the style components and image list,
            // only on an explicit dispose and not during finalization.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: five group boxes in a fixed 740×435 dark form that stays on top and is
        /// hidden from the taskbar. The boxes start with placeholder text "000" or "0000", which
        /// the Leave handler reformats once the box loses focus.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracoes));
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.metroStyleExtender1 = new MetroFramework.Components.MetroStyleExtender(this.components);
            this.groupBox1 = new GroupBox();
            this.txtCombMaxBar = new TextBox();
            this.txtCombMinBar = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txtCombMaxSensorV = new TextBox();
            this.txtCombMinSensorV = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.imageList = new ImageList(this.components);
            this.groupBox2 = new GroupBox();
            this.txtVelocPerimetro = new TextBox();
            this.txtVelocPulsos = new TextBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.groupBox3 = new GroupBox();
            this.txtOleoMaxBar = new TextBox();
            this.txtOleoMinBar = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.txtOleoMaxSensorV = new TextBox();
            this.txtOleoMinSensorV = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.groupBox4 = new GroupBox();
            this.txtRPM = new TextBox();
            this.lblStartRPM = new Label();
            this.btnEnviar = new Button();
            this.groupBox5 = new GroupBox();
            this.txtAuxMaxBar = new TextBox();
            this.txtAuxMinBar = new TextBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.txtAuxMaxSensorV = new TextBox();
            this.txtAuxMinSensorV = new TextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.btnFechar = new Button();
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();

            // metroStyleManager
            this.metroStyleManager.Owner = null;
            this.metroStyleManager.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Dark;

            // groupBox1
            this.groupBox1.Controls.Add(this.txtCombMaxBar);
            this.groupBox1.Controls.Add(this.txtCombMinBar);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCombMaxSensorV);
            this.groupBox1.Controls.Add(this.txtCombMinSensorV);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(23, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(379, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pressão de combustível";

            // txtCombMaxBar
            this.txtCombMaxBar.BackColor = Color.FromArgb(17, 17, 17);
            this.txtCombMaxBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombMaxBar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtCombMaxBar.ForeColor = Color.White;
            this.txtCombMaxBar.Location = new Point(280, 68);
            this.txtCombMaxBar.Name = "txtCombMaxBar";
            this.txtCombMaxBar.Size = new Size(50, 22);
            this.txtCombMaxBar.TabIndex = 10;
            this.txtCombMaxBar.Text = "0000";
            this.txtCombMaxBar.TextAlign = HorizontalAlignment.Right;

            // txtCombMinBar
            this.txtCombMinBar.BackColor = Color.FromArgb(17, 17, 17);
            this.txtCombMinBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombMinBar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtCombMinBar.ForeColor = Color.White;
            this.txtCombMinBar.Location = new Point(280, 42);
            this.txtCombMinBar.Name = "txtCombMinBar";
            this.txtCombMinBar.Size = new Size(50, 22);
            this.txtCombMinBar.TabIndex = 9;
            this.txtCombMinBar.Text = "000";
            this.txtCombMinBar.TextAlign = HorizontalAlignment.Right;

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(220, 71);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Máximo";

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(220, 45);
            this.label5.Name = "label5";
            this.label5.Size = new Size(55, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Mínimo";

            // label6
            this.label6.Location = new Point(192, 22);
            this.label6.Name = "label6";
            this.label6.Size = new Size(146, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "Valor saída (bar)";
            this.label6.TextAlign = ContentAlignment.TopRight;

            // txtCombMaxSensorV
            this.txtCombMaxSensorV.BackColor = Color.FromArgb(17, 17, 17);
            this.txtCombMaxSensorV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombMaxSensorV.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtCombMaxSensorV.ForeColor = Color.White;
            this.txtCombMaxSensorV.Location = new Point(114, 68);
            this.txtCombMaxSensorV.Name = "txtCombMaxSensorV";
            this.txtCombMaxSensorV.RightToLeft = RightToLeft.No;
            this.txtCombMaxSensorV.Size = new Size(50, 22);
            this.txtCombMaxSensorV.TabIndex = 5;
            this.txtCombMaxSensorV.Text = "0000";
            this.txtCombMaxSensorV.TextAlign = HorizontalAlignment.Right;

            // txtCombMinSensorV
            this.txtCombMinSensorV.BackColor = Color.FromArgb(17, 17, 17);
            this.txtCombMinSensorV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombMinSensorV.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtCombMinSensorV.ForeColor = Color.White;
            this.txtCombMinSensorV.Location = new Point(114, 42);
            this.txtCombMinSensorV.Name = "txtCombMinSensorV";
            this.txtCombMinSensorV.Size = new Size(50, 22);
            this.txtCombMinSensorV.TabIndex = 4;
            this.txtCombMinSensorV.Text = "000";
            this.txtCombMinSensorV.TextAlign = HorizontalAlignment.Right;

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(54, 71);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Máximo";

            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(54, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mínimo";

            // label1
            this.label1.Location = new Point(26, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(146, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Valor sensor (v)";
            this.label1.TextAlign = ContentAlignment.TopRight;

            // imageList
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "icons8-upload-24.png");
            this.imageList.Images.SetKeyName(1, "refresh.png");
            this.imageList.Images.SetKeyName(2, "icons8-exit-24.png");

            // groupBox2
            this.groupBox2.Controls.Add(this.txtVelocPerimetro);
            this.groupBox2.Controls.Add(this.txtVelocPulsos);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(465, 63);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(251, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Velocidade";

            // txtVelocPerimetro
            this.txtVelocPerimetro.BackColor = Color.FromArgb(17, 17, 17);
            this.txtVelocPerimetro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVelocPerimetro.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtVelocPerimetro.ForeColor = Color.White;
            this.txtVelocPerimetro.Location = new Point(153, 59);
            this.txtVelocPerimetro.Name = "txtVelocPerimetro";
            this.txtVelocPerimetro.Size = new Size(50, 22);
            this.txtVelocPerimetro.TabIndex = 5;
            this.txtVelocPerimetro.Text = "000";
            this.txtVelocPerimetro.TextAlign = HorizontalAlignment.Right;

            // txtVelocPulsos
            this.txtVelocPulsos.BackColor = Color.FromArgb(17, 17, 17);
            this.txtVelocPulsos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVelocPulsos.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtVelocPulsos.ForeColor = Color.White;
            this.txtVelocPulsos.Location = new Point(153, 33);
            this.txtVelocPulsos.Name = "txtVelocPulsos";
            this.txtVelocPulsos.Size = new Size(50, 22);
            this.txtVelocPulsos.TabIndex = 4;
            this.txtVelocPulsos.Text = "000";
            this.txtVelocPulsos.TextAlign = HorizontalAlignment.Right;

            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(43, 61);
            this.label10.Name = "label10";
            this.label10.Size = new Size(111, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "Perímetro (m)";

            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(14, 35);
            this.label11.Name = "label11";
            this.label11.Size = new Size(135, 16);
            this.label11.TabIndex = 2;
            this.label11.Text = "Pulsos por volta";

            // groupBox3
            this.groupBox3.Controls.Add(this.txtOleoMaxBar);
            this.groupBox3.Controls.Add(this.txtOleoMinBar);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtOleoMaxSensorV);
            this.groupBox3.Controls.Add(this.txtOleoMinSensorV);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(23, 180);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(379, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pressão de óleo";

            // txtOleoMaxBar
            this.txtOleoMaxBar.BackColor = Color.FromArgb(17, 17, 17);
            this.txtOleoMaxBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOleoMaxBar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtOleoMaxBar.ForeColor = Color.White;
            this.txtOleoMaxBar.Location = new Point(280, 68);
            this.txtOleoMaxBar.Name = "txtOleoMaxBar";
            this.txtOleoMaxBar.Size = new Size(50, 22);
            this.txtOleoMaxBar.TabIndex = 10;
            this.txtOleoMaxBar.Text = "0000";
            this.txtOleoMaxBar.TextAlign = HorizontalAlignment.Right;

            // txtOleoMinBar
            this.txtOleoMinBar.BackColor = Color.FromArgb(17, 17, 17);
            this.txtOleoMinBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOleoMinBar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtOleoMinBar.ForeColor = Color.White;
            this.txtOleoMinBar.Location = new Point(280, 42);
            this.txtOleoMinBar.Name = "txtOleoMinBar";
            this.txtOleoMinBar.Size = new Size(50, 22);
            this.txtOleoMinBar.TabIndex = 9;
            this.txtOleoMinBar.Text = "000";
            this.txtOleoMinBar.TextAlign = HorizontalAlignment.Right;

            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(220, 71);
            this.label7.Name = "label7";
            this.label7.Size = new Size(55, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = "Máximo";

            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(220, 45);
            this.label8.Name = "label8";
            this.label8.Size = new Size(55, 16);
            this.label8.TabIndex = 7;
            this.label8.Text = "Mínimo";

            // label9
            this.label9.Location = new Point(192, 22);
            this.label9.Name = "label9";
            this.label9.Size = new Size(146, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Valor saída (bar)";
            this.label9.TextAlign = ContentAlignment.TopRight;

            // txtOleoMaxSensorV
            this.txtOleoMaxSensorV.BackColor = Color.FromArgb(17, 17, 17);
            this.txtOleoMaxSensorV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOleoMaxSensorV.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtOleoMaxSensorV.ForeColor = Color.White;
            this.txtOleoMaxSensorV.Location = new Point(114, 68);
            this.txtOleoMaxSensorV.Name = "txtOleoMaxSensorV";
            this.txtOleoMaxSensorV.Size = new Size(50, 22);
            this.txtOleoMaxSensorV.TabIndex = 5;
            this.txtOleoMaxSensorV.Text = "0000";
            this.txtOleoMaxSensorV.TextAlign = HorizontalAlignment.Right;

            // txtOleoMinSensorV
            this.txtOleoMinSensorV.BackColor = Color.FromArgb(17, 17, 17);
            this.txtOleoMinSensorV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOleoMinSensorV.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtOleoMinSensorV.ForeColor = Color.White;
            this.txtOleoMinSensorV.Location = new Point(114, 42);
            this.txtOleoMinSensorV.Name = "txtOleoMinSensorV";
            this.txtOleoMinSensorV.Size = new Size(50, 22);
            this.txtOleoMinSensorV.TabIndex = 4;
            this.txtOleoMinSensorV.Text = "000";
            this.txtOleoMinSensorV.TextAlign = HorizontalAlignment.Right;

            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(54, 71);
            this.label12.Name = "label12";
            this.label12.Size = new Size(55, 16);
            this.label12.TabIndex = 3;
            this.label12.Text = "Máximo";

            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(54, 45);
            this.label13.Name = "label13";
            this.label13.Size = new Size(55, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Mínimo";

            // label14
            this.label14.Location = new Point(26, 22);
            this.label14.Name = "label14";
            this.label14.Size = new Size(146, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Valor sensor (v)";
            this.label14.TextAlign = ContentAlignment.TopRight;

            // groupBox4
            this.groupBox4.Controls.Add(this.txtRPM);
            this.groupBox4.Controls.Add(this.lblStartRPM);
            this.groupBox4.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.groupBox4.ForeColor = Color.White;
            this.groupBox4.Location = new Point(464, 180);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(252, 100);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Start Datalogger";

            // txtRPM
            this.txtRPM.BackColor = Color.FromArgb(17, 17, 17);
            this.txtRPM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRPM.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtRPM.ForeColor = Color.White;
            this.txtRPM.Location = new Point(154, 42);
            this.txtRPM.Name = "txtRPM";
            this.txtRPM.Size = new Size(49, 22);
            this.txtRPM.TabIndex = 4;
            this.txtRPM.Text = "0000";
            this.txtRPM.TextAlign = HorizontalAlignment.Right;

            // lblStartRPM
            this.lblStartRPM.AutoSize = true;
            this.lblStartRPM.Location = new Point(119, 44);
            this.lblStartRPM.Name = "lblStartRPM";
            this.lblStartRPM.Size = new Size(31, 16);
            this.lblStartRPM.TabIndex = 2;
            this.lblStartRPM.Text = "RPM";

            // btnEnviar
            this.btnEnviar.BackColor = Color.FromArgb(17, 17, 17);
            this.btnEnviar.Cursor = Cursors.Hand;
            this.btnEnviar.FlatAppearance.BorderSize = 0;
            this.btnEnviar.FlatStyle = FlatStyle.Flat;
            this.btnEnviar.Font = new System.Drawing.Font("Courier New", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.btnEnviar.ForeColor = Color.White;
            this.btnEnviar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEnviar.ImageIndex = 0;
            this.btnEnviar.ImageList = this.imageList;
            this.btnEnviar.Location = new Point(468, 310);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new Size(249, 36);
            this.btnEnviar.TabIndex = 12;
            this.btnEnviar.TabStop = false;
            this.btnEnviar.Text = "Enviar configurações";
            this.btnEnviar.UseVisualStyleBackColor = false;
            this.btnEnviar.Click += new EventHandler(this.btnEnviar_Click);

            // groupBox5
            this.groupBox5.Controls.Add(this.txtAuxMaxBar);
            this.groupBox5.Controls.Add(this.txtAuxMinBar);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtAuxMaxSensorV);
            this.groupBox5.Controls.Add(this.txtAuxMinSensorV);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.groupBox5.ForeColor = Color.White;
            this.groupBox5.Location = new Point(23, 299);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(379, 100);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Entrada auxiliar";

            // txtAuxMaxBar
            this.txtAuxMaxBar.BackColor = Color.FromArgb(17, 17, 17);
            this.txtAuxMaxBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxMaxBar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtAuxMaxBar.ForeColor = Color.White;
            this.txtAuxMaxBar.Location = new Point(280, 68);
            this.txtAuxMaxBar.Name = "txtAuxMaxBar";
            this.txtAuxMaxBar.Size = new Size(50, 22);
            this.txtAuxMaxBar.TabIndex = 10;
            this.txtAuxMaxBar.Text = "0000";
            this.txtAuxMaxBar.TextAlign = HorizontalAlignment.Right;

            // txtAuxMinBar
            this.txtAuxMinBar.BackColor = Color.FromArgb(17, 17, 17);
            this.txtAuxMinBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxMinBar.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtAuxMinBar.ForeColor = Color.White;
            this.txtAuxMinBar.Location = new Point(280, 42);
            this.txtAuxMinBar.Name = "txtAuxMinBar";
            this.txtAuxMinBar.Size = new Size(50, 22);
            this.txtAuxMinBar.TabIndex = 9;
            this.txtAuxMinBar.Text = "000";
            this.txtAuxMinBar.TextAlign = HorizontalAlignment.Right;

            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(220, 71);
            this.label15.Name = "label15";
            this.label15.Size = new Size(55, 16);
            this.label15.TabIndex = 8;
            this.label15.Text = "Máximo";

            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(220, 45);
            this.label16.Name = "label16";
            this.label16.Size = new Size(55, 16);
            this.label16.TabIndex = 7;
            this.label16.Text = "Mínimo";

            // label17
            this.label17.Location = new Point(192, 22);
            this.label17.Name = "label17";
            this.label17.Size = new Size(146, 16);
            this.label17.TabIndex = 6;
            this.label17.Text = "Valor saída (bar)";
            this.label17.TextAlign = ContentAlignment.TopRight;

            // txtAuxMaxSensorV
            this.txtAuxMaxSensorV.BackColor = Color.FromArgb(17, 17, 17);
            this.txtAuxMaxSensorV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxMaxSensorV.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtAuxMaxSensorV.ForeColor = Color.White;
            this.txtAuxMaxSensorV.Location = new Point(114, 68);
            this.txtAuxMaxSensorV.Name = "txtAuxMaxSensorV";
            this.txtAuxMaxSensorV.Size = new Size(50, 22);
            this.txtAuxMaxSensorV.TabIndex = 5;
            this.txtAuxMaxSensorV.Text = "0000";
            this.txtAuxMaxSensorV.TextAlign = HorizontalAlignment.Right;

            // txtAuxMinSensorV
            this.txtAuxMinSensorV.BackColor = Color.FromArgb(17, 17, 17);
            this.txtAuxMinSensorV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuxMinSensorV.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.txtAuxMinSensorV.ForeColor = Color.White;
            this.txtAuxMinSensorV.Location = new Point(114, 42);
            this.txtAuxMinSensorV.Name = "txtAuxMinSensorV";
            this.txtAuxMinSensorV.Size = new Size(50, 22);
            this.txtAuxMinSensorV.TabIndex = 4;
            this.txtAuxMinSensorV.Text = "000";
            this.txtAuxMinSensorV.TextAlign = HorizontalAlignment.Right;

            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(54, 71);
            this.label18.Name = "label18";
            this.label18.Size = new Size(55, 16);
            this.label18.TabIndex = 3;
            this.label18.Text = "Máximo";

            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new Point(54, 45);
            this.label19.Name = "label19";
            this.label19.Size = new Size(55, 16);
            this.label19.TabIndex = 2;
            this.label19.Text = "Mínimo";

            // label20
            this.label20.Location = new Point(26, 22);
            this.label20.Name = "label20";
            this.label20.Size = new Size(146, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Valor sensor (v)";
            this.label20.TextAlign = ContentAlignment.TopRight;

            // btnFechar
            this.btnFechar.BackColor = Color.FromArgb(17, 17, 17);
            this.btnFechar.Cursor = Cursors.Hand;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatStyle = FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Courier New", 10F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.btnFechar.ForeColor = Color.White;
            this.btnFechar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFechar.ImageIndex = 2;
            this.btnFechar.ImageList = this.imageList;
            this.btnFechar.Location = new Point(468, 359);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(134, 36);
            this.btnFechar.TabIndex = 14;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);

            // frmConfiguracoes
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new Size(740, 435);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracoes";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Configurações";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)this.metroStyleManager).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
