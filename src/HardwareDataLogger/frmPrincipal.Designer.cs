namespace HardwareDataLogger
{
    partial class frmPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.imageListBotoes = new System.Windows.Forms.ImageList(this.components);
            this.pnlDetalhes = new System.Windows.Forms.Panel();
            this.lblVersaoFirmware = new System.Windows.Forms.Label();
            this.lblVersaoSoftware = new System.Windows.Forms.Label();
            this.pnlBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLerDataLogger = new System.Windows.Forms.Button();
            this.btnAbrirArquivo = new System.Windows.Forms.Button();
            this.btnSalvarArquivo = new System.Windows.Forms.Button();
            this.btnSalvarTodos = new System.Windows.Forms.Button();
            this.btnConfiguracoes = new System.Windows.Forms.Button();
            this.btnZerarLogger = new System.Windows.Forms.Button();
            this.btnVerificarAtualizacao = new System.Windows.Forms.Button();
            this.open_file_dialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlArquivos = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlCentro = new System.Windows.Forms.Panel();
            this.chartRegistro = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlRodape = new System.Windows.Forms.Panel();
            this.lblLeitura = new System.Windows.Forms.Label();
            this.lblTempoTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTempoAtual = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlDireito = new System.Windows.Forms.Panel();
            this.pnlFatorLambda = new System.Windows.Forms.Panel();
            this.lblFatorLambda = new System.Windows.Forms.Label();
            this.chkFatorLambda = new System.Windows.Forms.CheckBox();
            this.pnlVelocidade = new System.Windows.Forms.Panel();
            this.lblVelocidade = new System.Windows.Forms.Label();
            this.chkVelocidade = new System.Windows.Forms.CheckBox();
            this.pnlTPS = new System.Windows.Forms.Panel();
            this.lblTPS = new System.Windows.Forms.Label();
            this.chkTPS = new System.Windows.Forms.CheckBox();
            this.pnlTIB2 = new System.Windows.Forms.Panel();
            this.lblTIB2 = new System.Windows.Forms.Label();
            this.chkTIB2 = new System.Windows.Forms.CheckBox();
            this.pnlTIB1 = new System.Windows.Forms.Panel();
            this.lblTIB1 = new System.Windows.Forms.Label();
            this.chkTIB1 = new System.Windows.Forms.CheckBox();
            this.pnlTemperatura = new System.Windows.Forms.Panel();
            this.lblTemperatura = new System.Windows.Forms.Label();
            this.chkTemperatura = new System.Windows.Forms.CheckBox();
            this.pnlRotacao = new System.Windows.Forms.Panel();
            this.lblRotacao = new System.Windows.Forms.Label();
            this.chkRotacao = new System.Windows.Forms.CheckBox();
            this.pnlPressaoOleo = new System.Windows.Forms.Panel();
            this.lblPressaoOleo = new System.Windows.Forms.Label();
            this.chkPressaoOleo = new System.Windows.Forms.CheckBox();
            this.pnlPressaoCombustivel = new System.Windows.Forms.Panel();
            this.lblPressaoCombustivel = new System.Windows.Forms.Label();
            this.chkPressaoCombustivel = new System.Windows.Forms.CheckBox();
            this.pnlPressaoAuxiliar = new System.Windows.Forms.Panel();
            this.lblPressaoAuxiliar = new System.Windows.Forms.Label();
            this.chkPressaoAuxiliar = new System.Windows.Forms.CheckBox();
            this.pnlPressaoAdmissao = new System.Windows.Forms.Panel();
            this.lblPressaoAdmissao = new System.Windows.Forms.Label();
            this.chkPressaoAdmissao = new System.Windows.Forms.CheckBox();
            this.pnlEntradaOnOff = new System.Windows.Forms.Panel();
            this.lblEntradaOnOff = new System.Windows.Forms.Label();
            this.chkEntradaOnOff = new System.Windows.Forms.CheckBox();
            this.pnlCorrecaoTIGraus = new System.Windows.Forms.Panel();
            this.lblCorrecaoTIGraus = new System.Windows.Forms.Label();
            this.chkCorrecaoTIGraus = new System.Windows.Forms.CheckBox();
            this.pnlCorrecaoLambda = new System.Windows.Forms.Panel();
            this.lblCorrecaoSonda = new System.Windows.Forms.Label();
            this.chkCorrecaoSonda = new System.Windows.Forms.CheckBox();
            this.pnlCorrecaoAvanco = new System.Windows.Forms.Panel();
            this.lblCorrecaoAvanco = new System.Windows.Forms.Label();
            this.chkCorrecaoAvanco = new System.Windows.Forms.CheckBox();
            this.pnlBateria = new System.Windows.Forms.Panel();
            this.lblBateria = new System.Windows.Forms.Label();
            this.chkBateria = new System.Windows.Forms.CheckBox();
            this.pnlAvanco = new System.Windows.Forms.Panel();
            this.lblAvanco = new System.Windows.Forms.Label();
            this.chkAvanco = new System.Windows.Forms.CheckBox();
            this.pnlAtuadorLentaPWM = new System.Windows.Forms.Panel();
            this.lblAtuadorLentaPWM = new System.Windows.Forms.Label();
            this.chkAtuadorLentaPWM = new System.Windows.Forms.CheckBox();
            this.save_file_dialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAtualizarFirmware = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlDetalhes.SuspendLayout();
            this.pnlBotoes.SuspendLayout();
            this.pnlCentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartRegistro)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.pnlDireito.SuspendLayout();
            this.pnlFatorLambda.SuspendLayout();
            this.pnlVelocidade.SuspendLayout();
            this.pnlTPS.SuspendLayout();
            this.pnlTIB2.SuspendLayout();
            this.pnlTIB1.SuspendLayout();
            this.pnlTemperatura.SuspendLayout();
            this.pnlRotacao.SuspendLayout();
            this.pnlPressaoOleo.SuspendLayout();
            this.pnlPressaoCombustivel.SuspendLayout();
            this.pnlPressaoAuxiliar.SuspendLayout();
            this.pnlPressaoAdmissao.SuspendLayout();
            this.pnlEntradaOnOff.SuspendLayout();
            this.pnlCorrecaoTIGraus.SuspendLayout();
            this.pnlCorrecaoLambda.SuspendLayout();
            this.pnlCorrecaoAvanco.SuspendLayout();
            this.pnlBateria.SuspendLayout();
            this.pnlAvanco.SuspendLayout();
            this.pnlAtuadorLentaPWM.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = this;
            this.metroStyleManager.Style = MetroFramework.MetroColorStyle.Black;
            this.metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // imageListBotoes
            // 
            this.imageListBotoes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBotoes.ImageStream")));
            this.imageListBotoes.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBotoes.Images.SetKeyName(0, "icons8-usb-24.png");
            this.imageListBotoes.Images.SetKeyName(1, "icons8-folder-24.png");
            this.imageListBotoes.Images.SetKeyName(2, "icons8-save-64.png");
            this.imageListBotoes.Images.SetKeyName(3, "icons8-slider-24.png");
            this.imageListBotoes.Images.SetKeyName(4, "vassoura.png");
            this.imageListBotoes.Images.SetKeyName(5, "icons8-refresh-24.png");
            this.imageListBotoes.Images.SetKeyName(6, "icons8-installing-updates-24.png");
            // 
            // pnlDetalhes
            // 
            this.pnlDetalhes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.pnlDetalhes.Controls.Add(this.lblVersaoFirmware);
            this.pnlDetalhes.Controls.Add(this.lblVersaoSoftware);
            this.pnlDetalhes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetalhes.Location = new System.Drawing.Point(20, 30);
            this.pnlDetalhes.Name = "pnlDetalhes";
            this.pnlDetalhes.Size = new System.Drawing.Size(1149, 40);
            this.pnlDetalhes.TabIndex = 1;
            // 
            // lblVersaoFirmware
            // 
            this.lblVersaoFirmware.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVersaoFirmware.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersaoFirmware.ForeColor = System.Drawing.Color.White;
            this.lblVersaoFirmware.Location = new System.Drawing.Point(0, 19);
            this.lblVersaoFirmware.Name = "lblVersaoFirmware";
            this.lblVersaoFirmware.Size = new System.Drawing.Size(1149, 16);
            this.lblVersaoFirmware.TabIndex = 4;
            this.lblVersaoFirmware.Text = "Versão Firmware:";
            this.lblVersaoFirmware.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersaoSoftware
            // 
            this.lblVersaoSoftware.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblVersaoSoftware.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVersaoSoftware.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersaoSoftware.ForeColor = System.Drawing.Color.White;
            this.lblVersaoSoftware.Location = new System.Drawing.Point(0, 0);
            this.lblVersaoSoftware.Name = "lblVersaoSoftware";
            this.lblVersaoSoftware.Size = new System.Drawing.Size(1149, 19);
            this.lblVersaoSoftware.TabIndex = 3;
            this.lblVersaoSoftware.Text = "Versão Software:";
            this.lblVersaoSoftware.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnLerDataLogger);
            this.pnlBotoes.Controls.Add(this.btnAbrirArquivo);
            this.pnlBotoes.Controls.Add(this.btnSalvarArquivo);
            this.pnlBotoes.Controls.Add(this.btnSalvarTodos);
            this.pnlBotoes.Controls.Add(this.btnConfiguracoes);
            this.pnlBotoes.Controls.Add(this.btnZerarLogger);
            this.pnlBotoes.Controls.Add(this.btnVerificarAtualizacao);
            this.pnlBotoes.Controls.Add(this.btnAtualizarFirmware);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotoes.Location = new System.Drawing.Point(20, 70);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(1149, 83);
            this.pnlBotoes.TabIndex = 2;
            // 
            // btnLerDataLogger
            // 
            this.btnLerDataLogger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnLerDataLogger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLerDataLogger.FlatAppearance.BorderSize = 0;
            this.btnLerDataLogger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLerDataLogger.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLerDataLogger.ForeColor = System.Drawing.Color.White;
            this.btnLerDataLogger.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLerDataLogger.ImageIndex = 0;
            this.btnLerDataLogger.ImageList = this.imageListBotoes;
            this.btnLerDataLogger.Location = new System.Drawing.Point(3, 3);
            this.btnLerDataLogger.Name = "btnLerDataLogger";
            this.btnLerDataLogger.Size = new System.Drawing.Size(128, 72);
            this.btnLerDataLogger.TabIndex = 4;
            this.btnLerDataLogger.TabStop = false;
            this.btnLerDataLogger.Text = "F1\r\nLer DataLogger";
            this.btnLerDataLogger.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLerDataLogger.UseVisualStyleBackColor = false;
            this.btnLerDataLogger.Click += new System.EventHandler(this.btnLerDataLogger_Click);
            // 
            // btnAbrirArquivo
            // 
            this.btnAbrirArquivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnAbrirArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbrirArquivo.FlatAppearance.BorderSize = 0;
            this.btnAbrirArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirArquivo.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirArquivo.ForeColor = System.Drawing.Color.White;
            this.btnAbrirArquivo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAbrirArquivo.ImageIndex = 1;
            this.btnAbrirArquivo.ImageList = this.imageListBotoes;
            this.btnAbrirArquivo.Location = new System.Drawing.Point(137, 3);
            this.btnAbrirArquivo.Name = "btnAbrirArquivo";
            this.btnAbrirArquivo.Size = new System.Drawing.Size(125, 72);
            this.btnAbrirArquivo.TabIndex = 5;
            this.btnAbrirArquivo.TabStop = false;
            this.btnAbrirArquivo.Text = "F2\r\nAbrir arquivo";
            this.btnAbrirArquivo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAbrirArquivo.UseVisualStyleBackColor = false;
            this.btnAbrirArquivo.Click += new System.EventHandler(this.btnAbrirArquivo_Click);
            // 
            // btnSalvarArquivo
            // 
            this.btnSalvarArquivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnSalvarArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarArquivo.FlatAppearance.BorderSize = 0;
            this.btnSalvarArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarArquivo.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarArquivo.ForeColor = System.Drawing.Color.White;
            this.btnSalvarArquivo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvarArquivo.ImageIndex = 2;
            this.btnSalvarArquivo.ImageList = this.imageListBotoes;
            this.btnSalvarArquivo.Location = new System.Drawing.Point(268, 3);
            this.btnSalvarArquivo.Name = "btnSalvarArquivo";
            this.btnSalvarArquivo.Size = new System.Drawing.Size(128, 72);
            this.btnSalvarArquivo.TabIndex = 6;
            this.btnSalvarArquivo.TabStop = false;
            this.btnSalvarArquivo.Text = "F3\r\nSalvar arquivo";
            this.btnSalvarArquivo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalvarArquivo.UseVisualStyleBackColor = false;
            this.btnSalvarArquivo.Click += new System.EventHandler(this.btnSalvarArquivo_Click);
            // 
            // btnSalvarTodos
            // 
            this.btnSalvarTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnSalvarTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarTodos.FlatAppearance.BorderSize = 0;
            this.btnSalvarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarTodos.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarTodos.ForeColor = System.Drawing.Color.White;
            this.btnSalvarTodos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvarTodos.ImageIndex = 2;
            this.btnSalvarTodos.ImageList = this.imageListBotoes;
            this.btnSalvarTodos.Location = new System.Drawing.Point(402, 3);
            this.btnSalvarTodos.Name = "btnSalvarTodos";
            this.btnSalvarTodos.Size = new System.Drawing.Size(104, 72);
            this.btnSalvarTodos.TabIndex = 3;
            this.btnSalvarTodos.TabStop = false;
            this.btnSalvarTodos.Text = "F4\r\nSalvar tudo";
            this.btnSalvarTodos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalvarTodos.UseVisualStyleBackColor = false;
            this.btnSalvarTodos.Click += new System.EventHandler(this.btnSalvarTodos_Click);
            // 
            // btnConfiguracoes
            // 
            this.btnConfiguracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnConfiguracoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfiguracoes.FlatAppearance.BorderSize = 0;
            this.btnConfiguracoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfiguracoes.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguracoes.ForeColor = System.Drawing.Color.White;
            this.btnConfiguracoes.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConfiguracoes.ImageIndex = 3;
            this.btnConfiguracoes.ImageList = this.imageListBotoes;
            this.btnConfiguracoes.Location = new System.Drawing.Point(512, 3);
            this.btnConfiguracoes.Name = "btnConfiguracoes";
            this.btnConfiguracoes.Size = new System.Drawing.Size(120, 72);
            this.btnConfiguracoes.TabIndex = 7;
            this.btnConfiguracoes.TabStop = false;
            this.btnConfiguracoes.Text = "F5\r\nConfigurações";
            this.btnConfiguracoes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConfiguracoes.UseVisualStyleBackColor = false;
            this.btnConfiguracoes.Click += new System.EventHandler(this.btnConfiguracoes_Click);
            // 
            // btnZerarLogger
            // 
            this.btnZerarLogger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnZerarLogger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZerarLogger.FlatAppearance.BorderSize = 0;
            this.btnZerarLogger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZerarLogger.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZerarLogger.ForeColor = System.Drawing.Color.White;
            this.btnZerarLogger.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnZerarLogger.ImageIndex = 4;
            this.btnZerarLogger.ImageList = this.imageListBotoes;
            this.btnZerarLogger.Location = new System.Drawing.Point(638, 3);
            this.btnZerarLogger.Name = "btnZerarLogger";
            this.btnZerarLogger.Size = new System.Drawing.Size(152, 72);
            this.btnZerarLogger.TabIndex = 8;
            this.btnZerarLogger.TabStop = false;
            this.btnZerarLogger.Text = "F10\r\nLimpar DataLogger";
            this.btnZerarLogger.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnZerarLogger.UseVisualStyleBackColor = false;
            this.btnZerarLogger.Click += new System.EventHandler(this.btnZerarLogger_Click);
            // 
            // btnVerificarAtualizacao
            // 
            this.btnVerificarAtualizacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnVerificarAtualizacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerificarAtualizacao.FlatAppearance.BorderSize = 0;
            this.btnVerificarAtualizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerificarAtualizacao.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerificarAtualizacao.ForeColor = System.Drawing.Color.White;
            this.btnVerificarAtualizacao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVerificarAtualizacao.ImageIndex = 5;
            this.btnVerificarAtualizacao.ImageList = this.imageListBotoes;
            this.btnVerificarAtualizacao.Location = new System.Drawing.Point(796, 3);
            this.btnVerificarAtualizacao.Name = "btnVerificarAtualizacao";
            this.btnVerificarAtualizacao.Size = new System.Drawing.Size(184, 72);
            this.btnVerificarAtualizacao.TabIndex = 9;
            this.btnVerificarAtualizacao.TabStop = false;
            this.btnVerificarAtualizacao.Text = "F11\r\nVerificar atualização";
            this.btnVerificarAtualizacao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVerificarAtualizacao.UseVisualStyleBackColor = false;
            this.btnVerificarAtualizacao.Click += new System.EventHandler(this.btnVerificarAtualizacao_Click);
            // 
            // open_file_dialog
            // 
            this.open_file_dialog.Filter = "Arquivos Hardware (*.hdr)|*.hdr";
            // 
            // pnlArquivos
            // 
            this.pnlArquivos.AutoSize = true;
            this.pnlArquivos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArquivos.Location = new System.Drawing.Point(20, 153);
            this.pnlArquivos.Name = "pnlArquivos";
            this.pnlArquivos.Size = new System.Drawing.Size(1149, 0);
            this.pnlArquivos.TabIndex = 3;
            // 
            // pnlCentro
            // 
            this.pnlCentro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.pnlCentro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCentro.Controls.Add(this.chartRegistro);
            this.pnlCentro.Controls.Add(this.pnlRodape);
            this.pnlCentro.Controls.Add(this.pnlDireito);
            this.pnlCentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCentro.Location = new System.Drawing.Point(20, 153);
            this.pnlCentro.Name = "pnlCentro";
            this.pnlCentro.Size = new System.Drawing.Size(1149, 595);
            this.pnlCentro.TabIndex = 4;
            // 
            // chartRegistro
            // 
            this.chartRegistro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.chartRegistro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chartRegistro.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
            this.chartRegistro.BackImageTransparentColor = System.Drawing.Color.Black;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.Enabled = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MaximumAutoSize = 100F;
            chartArea1.AxisY.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Transparent;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            chartArea1.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Top;
            chartArea1.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
            chartArea1.CursorX.LineColor = System.Drawing.Color.White;
            chartArea1.CursorY.LineColor = System.Drawing.Color.White;
            chartArea1.CursorY.LineWidth = 50;
            chartArea1.Name = "ChartArea1";
            this.chartRegistro.ChartAreas.Add(chartArea1);
            this.chartRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartRegistro.Location = new System.Drawing.Point(0, 43);
            this.chartRegistro.Name = "chartRegistro";
            this.chartRegistro.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "SeriesTempo";
            series2.BorderWidth = 4;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Yellow;
            series2.Name = "SeriesTPS";
            series3.BorderWidth = 4;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Lime;
            series3.Name = "SeriesRotacao";
            series4.BorderWidth = 4;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.BlueViolet;
            series4.Name = "SeriesFatorLambda";
            series5.BorderWidth = 4;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Green;
            series5.Name = "SeriesVelocidade";
            series6.BorderWidth = 4;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.DodgerBlue;
            series6.Name = "SeriesTemperatura";
            series7.BorderWidth = 4;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.LightGray;
            series7.Name = "SeriesTIB1";
            series8.BorderWidth = 4;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.LemonChiffon;
            series8.Name = "SeriesAtuadorLentaPWM";
            series9.BorderWidth = 4;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.Silver;
            series9.Name = "SeriesAvanco";
            series10.BorderWidth = 4;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Color = System.Drawing.Color.OrangeRed;
            series10.Name = "SeriesBateria";
            series11.BorderWidth = 4;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Color = System.Drawing.Color.Silver;
            series11.Name = "SeriesCorrecaoAvanco";
            series12.BorderWidth = 4;
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Color = System.Drawing.Color.BlueViolet;
            series12.Name = "SeriesCorrecaoSonda";
            series13.BorderWidth = 4;
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Color = System.Drawing.Color.LightGray;
            series13.Name = "SeriesCorrecaoTIGraus";
            series14.BorderWidth = 4;
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Color = System.Drawing.Color.SlateBlue;
            series14.Name = "SeriesEntradaOnOff";
            series15.BorderWidth = 4;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Color = System.Drawing.Color.Red;
            series15.Name = "SeriesPressaoAdmissao";
            series16.BorderWidth = 4;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Color = System.Drawing.Color.Gainsboro;
            series16.Name = "SeriesPressaoAuxiliar";
            series17.BorderWidth = 4;
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Color = System.Drawing.Color.Violet;
            series17.Name = "SeriesPressaoCombustivel";
            series18.BorderWidth = 4;
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Color = System.Drawing.Color.DeepSkyBlue;
            series18.Name = "SeriesPressaoOleo";
            series19.BorderWidth = 4;
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.Color = System.Drawing.Color.LightGray;
            series19.Name = "SeriesTIB2";
            this.chartRegistro.Series.Add(series1);
            this.chartRegistro.Series.Add(series2);
            this.chartRegistro.Series.Add(series3);
            this.chartRegistro.Series.Add(series4);
            this.chartRegistro.Series.Add(series5);
            this.chartRegistro.Series.Add(series6);
            this.chartRegistro.Series.Add(series7);
            this.chartRegistro.Series.Add(series8);
            this.chartRegistro.Series.Add(series9);
            this.chartRegistro.Series.Add(series10);
            this.chartRegistro.Series.Add(series11);
            this.chartRegistro.Series.Add(series12);
            this.chartRegistro.Series.Add(series13);
            this.chartRegistro.Series.Add(series14);
            this.chartRegistro.Series.Add(series15);
            this.chartRegistro.Series.Add(series16);
            this.chartRegistro.Series.Add(series17);
            this.chartRegistro.Series.Add(series18);
            this.chartRegistro.Series.Add(series19);
            this.chartRegistro.Size = new System.Drawing.Size(857, 550);
            this.chartRegistro.TabIndex = 11;
            this.chartRegistro.Text = "chart1";
            this.chartRegistro.AxisScrollBarClicked += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs>(this.chartRegistro_AxisScrollBarClicked);
            // 
            // pnlRodape
            // 
            this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.pnlRodape.Controls.Add(this.lblLeitura);
            this.pnlRodape.Controls.Add(this.lblTempoTotal);
            this.pnlRodape.Controls.Add(this.label3);
            this.pnlRodape.Controls.Add(this.lblTempoAtual);
            this.pnlRodape.Controls.Add(this.label1);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRodape.Location = new System.Drawing.Point(0, 0);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(857, 43);
            this.pnlRodape.TabIndex = 10;
            // 
            // lblLeitura
            // 
            this.lblLeitura.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeitura.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitura.ForeColor = System.Drawing.Color.White;
            this.lblLeitura.Location = new System.Drawing.Point(499, 0);
            this.lblLeitura.Name = "lblLeitura";
            this.lblLeitura.Size = new System.Drawing.Size(501, 43);
            this.lblLeitura.TabIndex = 4;
            this.lblLeitura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempoTotal
            // 
            this.lblTempoTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTempoTotal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempoTotal.ForeColor = System.Drawing.Color.White;
            this.lblTempoTotal.Location = new System.Drawing.Point(400, 0);
            this.lblTempoTotal.Name = "lblTempoTotal";
            this.lblTempoTotal.Size = new System.Drawing.Size(99, 43);
            this.lblTempoTotal.TabIndex = 3;
            this.lblTempoTotal.Text = "00:00:000";
            this.lblTempoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(254, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 43);
            this.label3.TabIndex = 2;
            this.label3.Text = "TEMPO TOTAL:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTempoAtual
            // 
            this.lblTempoAtual.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTempoAtual.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempoAtual.ForeColor = System.Drawing.Color.White;
            this.lblTempoAtual.Location = new System.Drawing.Point(152, 0);
            this.lblTempoAtual.Name = "lblTempoAtual";
            this.lblTempoAtual.Size = new System.Drawing.Size(102, 43);
            this.lblTempoAtual.TabIndex = 1;
            this.lblTempoAtual.Text = "00:00:000";
            this.lblTempoAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 43);
            this.label1.TabIndex = 0;
            this.label1.Text = "TEMPO ATUAL:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDireito
            // 
            this.pnlDireito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDireito.Controls.Add(this.pnlFatorLambda);
            this.pnlDireito.Controls.Add(this.pnlVelocidade);
            this.pnlDireito.Controls.Add(this.pnlTPS);
            this.pnlDireito.Controls.Add(this.pnlTIB2);
            this.pnlDireito.Controls.Add(this.pnlTIB1);
            this.pnlDireito.Controls.Add(this.pnlTemperatura);
            this.pnlDireito.Controls.Add(this.pnlRotacao);
            this.pnlDireito.Controls.Add(this.pnlPressaoOleo);
            this.pnlDireito.Controls.Add(this.pnlPressaoCombustivel);
            this.pnlDireito.Controls.Add(this.pnlPressaoAuxiliar);
            this.pnlDireito.Controls.Add(this.pnlPressaoAdmissao);
            this.pnlDireito.Controls.Add(this.pnlEntradaOnOff);
            this.pnlDireito.Controls.Add(this.pnlCorrecaoTIGraus);
            this.pnlDireito.Controls.Add(this.pnlCorrecaoLambda);
            this.pnlDireito.Controls.Add(this.pnlCorrecaoAvanco);
            this.pnlDireito.Controls.Add(this.pnlBateria);
            this.pnlDireito.Controls.Add(this.pnlAvanco);
            this.pnlDireito.Controls.Add(this.pnlAtuadorLentaPWM);
            this.pnlDireito.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDireito.Location = new System.Drawing.Point(857, 0);
            this.pnlDireito.Name = "pnlDireito";
            this.pnlDireito.Size = new System.Drawing.Size(290, 593);
            this.pnlDireito.TabIndex = 6;
            // 
            // pnlFatorLambda
            // 
            this.pnlFatorLambda.Controls.Add(this.lblFatorLambda);
            this.pnlFatorLambda.Controls.Add(this.chkFatorLambda);
            this.pnlFatorLambda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFatorLambda.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFatorLambda.Location = new System.Drawing.Point(0, 357);
            this.pnlFatorLambda.Name = "pnlFatorLambda";
            this.pnlFatorLambda.Size = new System.Drawing.Size(288, 21);
            this.pnlFatorLambda.TabIndex = 19;
            // 
            // lblFatorLambda
            // 
            this.lblFatorLambda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFatorLambda.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFatorLambda.ForeColor = System.Drawing.Color.White;
            this.lblFatorLambda.Location = new System.Drawing.Point(147, 0);
            this.lblFatorLambda.Name = "lblFatorLambda";
            this.lblFatorLambda.Size = new System.Drawing.Size(141, 21);
            this.lblFatorLambda.TabIndex = 1;
            this.lblFatorLambda.Text = "180 km/h";
            this.lblFatorLambda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFatorLambda
            // 
            this.chkFatorLambda.AutoSize = true;
            this.chkFatorLambda.Checked = true;
            this.chkFatorLambda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFatorLambda.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkFatorLambda.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFatorLambda.ForeColor = System.Drawing.Color.White;
            this.chkFatorLambda.Location = new System.Drawing.Point(0, 0);
            this.chkFatorLambda.Name = "chkFatorLambda";
            this.chkFatorLambda.Size = new System.Drawing.Size(147, 21);
            this.chkFatorLambda.TabIndex = 0;
            this.chkFatorLambda.Text = "Fator Lambda";
            this.chkFatorLambda.UseVisualStyleBackColor = true;
            // 
            // pnlVelocidade
            // 
            this.pnlVelocidade.Controls.Add(this.lblVelocidade);
            this.pnlVelocidade.Controls.Add(this.chkVelocidade);
            this.pnlVelocidade.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVelocidade.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlVelocidade.Location = new System.Drawing.Point(0, 336);
            this.pnlVelocidade.Name = "pnlVelocidade";
            this.pnlVelocidade.Size = new System.Drawing.Size(288, 21);
            this.pnlVelocidade.TabIndex = 18;
            // 
            // lblVelocidade
            // 
            this.lblVelocidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVelocidade.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocidade.ForeColor = System.Drawing.Color.White;
            this.lblVelocidade.Location = new System.Drawing.Point(127, 0);
            this.lblVelocidade.Name = "lblVelocidade";
            this.lblVelocidade.Size = new System.Drawing.Size(161, 21);
            this.lblVelocidade.TabIndex = 1;
            this.lblVelocidade.Text = "180 km/h";
            this.lblVelocidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkVelocidade
            // 
            this.chkVelocidade.AutoSize = true;
            this.chkVelocidade.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkVelocidade.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVelocidade.ForeColor = System.Drawing.Color.White;
            this.chkVelocidade.Location = new System.Drawing.Point(0, 0);
            this.chkVelocidade.Name = "chkVelocidade";
            this.chkVelocidade.Size = new System.Drawing.Size(127, 21);
            this.chkVelocidade.TabIndex = 0;
            this.chkVelocidade.Text = "Velocidade";
            this.chkVelocidade.UseVisualStyleBackColor = true;
            // 
            // pnlTPS
            // 
            this.pnlTPS.Controls.Add(this.lblTPS);
            this.pnlTPS.Controls.Add(this.chkTPS);
            this.pnlTPS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTPS.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTPS.Location = new System.Drawing.Point(0, 315);
            this.pnlTPS.Name = "pnlTPS";
            this.pnlTPS.Size = new System.Drawing.Size(288, 21);
            this.pnlTPS.TabIndex = 17;
            // 
            // lblTPS
            // 
            this.lblTPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTPS.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTPS.ForeColor = System.Drawing.Color.White;
            this.lblTPS.Location = new System.Drawing.Point(67, 0);
            this.lblTPS.Name = "lblTPS";
            this.lblTPS.Size = new System.Drawing.Size(221, 21);
            this.lblTPS.TabIndex = 1;
            this.lblTPS.Text = "100%";
            this.lblTPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTPS
            // 
            this.chkTPS.AutoSize = true;
            this.chkTPS.Checked = true;
            this.chkTPS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTPS.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTPS.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTPS.ForeColor = System.Drawing.Color.White;
            this.chkTPS.Location = new System.Drawing.Point(0, 0);
            this.chkTPS.Name = "chkTPS";
            this.chkTPS.Size = new System.Drawing.Size(67, 21);
            this.chkTPS.TabIndex = 0;
            this.chkTPS.Text = "TPS ";
            this.chkTPS.UseVisualStyleBackColor = true;
            // 
            // pnlTIB2
            // 
            this.pnlTIB2.Controls.Add(this.lblTIB2);
            this.pnlTIB2.Controls.Add(this.chkTIB2);
            this.pnlTIB2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTIB2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTIB2.Location = new System.Drawing.Point(0, 294);
            this.pnlTIB2.Name = "pnlTIB2";
            this.pnlTIB2.Size = new System.Drawing.Size(288, 21);
            this.pnlTIB2.TabIndex = 16;
            // 
            // lblTIB2
            // 
            this.lblTIB2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTIB2.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIB2.ForeColor = System.Drawing.Color.White;
            this.lblTIB2.Location = new System.Drawing.Point(97, 0);
            this.lblTIB2.Name = "lblTIB2";
            this.lblTIB2.Size = new System.Drawing.Size(191, 21);
            this.lblTIB2.TabIndex = 1;
            this.lblTIB2.Text = "2.20 mS";
            this.lblTIB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTIB2
            // 
            this.chkTIB2.AutoSize = true;
            this.chkTIB2.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTIB2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTIB2.ForeColor = System.Drawing.Color.White;
            this.chkTIB2.Location = new System.Drawing.Point(0, 0);
            this.chkTIB2.Name = "chkTIB2";
            this.chkTIB2.Size = new System.Drawing.Size(97, 21);
            this.chkTIB2.TabIndex = 0;
            this.chkTIB2.Text = "TI - B2";
            this.chkTIB2.UseVisualStyleBackColor = true;
            // 
            // pnlTIB1
            // 
            this.pnlTIB1.Controls.Add(this.lblTIB1);
            this.pnlTIB1.Controls.Add(this.chkTIB1);
            this.pnlTIB1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTIB1.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTIB1.Location = new System.Drawing.Point(0, 273);
            this.pnlTIB1.Name = "pnlTIB1";
            this.pnlTIB1.Size = new System.Drawing.Size(288, 21);
            this.pnlTIB1.TabIndex = 15;
            // 
            // lblTIB1
            // 
            this.lblTIB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTIB1.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIB1.ForeColor = System.Drawing.Color.White;
            this.lblTIB1.Location = new System.Drawing.Point(97, 0);
            this.lblTIB1.Name = "lblTIB1";
            this.lblTIB1.Size = new System.Drawing.Size(191, 21);
            this.lblTIB1.TabIndex = 1;
            this.lblTIB1.Text = "2.20 mS";
            this.lblTIB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTIB1
            // 
            this.chkTIB1.AutoSize = true;
            this.chkTIB1.Checked = true;
            this.chkTIB1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTIB1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTIB1.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTIB1.ForeColor = System.Drawing.Color.White;
            this.chkTIB1.Location = new System.Drawing.Point(0, 0);
            this.chkTIB1.Name = "chkTIB1";
            this.chkTIB1.Size = new System.Drawing.Size(97, 21);
            this.chkTIB1.TabIndex = 0;
            this.chkTIB1.Text = "TI - B1";
            this.chkTIB1.UseVisualStyleBackColor = true;
            // 
            // pnlTemperatura
            // 
            this.pnlTemperatura.Controls.Add(this.lblTemperatura);
            this.pnlTemperatura.Controls.Add(this.chkTemperatura);
            this.pnlTemperatura.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTemperatura.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTemperatura.Location = new System.Drawing.Point(0, 252);
            this.pnlTemperatura.Name = "pnlTemperatura";
            this.pnlTemperatura.Size = new System.Drawing.Size(288, 21);
            this.pnlTemperatura.TabIndex = 14;
            // 
            // lblTemperatura
            // 
            this.lblTemperatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemperatura.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatura.ForeColor = System.Drawing.Color.White;
            this.lblTemperatura.Location = new System.Drawing.Point(137, 0);
            this.lblTemperatura.Name = "lblTemperatura";
            this.lblTemperatura.Size = new System.Drawing.Size(151, 21);
            this.lblTemperatura.TabIndex = 1;
            this.lblTemperatura.Text = "57 ºC";
            this.lblTemperatura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTemperatura
            // 
            this.chkTemperatura.AutoSize = true;
            this.chkTemperatura.Checked = true;
            this.chkTemperatura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTemperatura.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTemperatura.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTemperatura.ForeColor = System.Drawing.Color.White;
            this.chkTemperatura.Location = new System.Drawing.Point(0, 0);
            this.chkTemperatura.Name = "chkTemperatura";
            this.chkTemperatura.Size = new System.Drawing.Size(137, 21);
            this.chkTemperatura.TabIndex = 0;
            this.chkTemperatura.Text = "Temperatura";
            this.chkTemperatura.UseVisualStyleBackColor = true;
            // 
            // pnlRotacao
            // 
            this.pnlRotacao.Controls.Add(this.lblRotacao);
            this.pnlRotacao.Controls.Add(this.chkRotacao);
            this.pnlRotacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRotacao.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRotacao.Location = new System.Drawing.Point(0, 231);
            this.pnlRotacao.Name = "pnlRotacao";
            this.pnlRotacao.Size = new System.Drawing.Size(288, 21);
            this.pnlRotacao.TabIndex = 13;
            // 
            // lblRotacao
            // 
            this.lblRotacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRotacao.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRotacao.ForeColor = System.Drawing.Color.White;
            this.lblRotacao.Location = new System.Drawing.Point(97, 0);
            this.lblRotacao.Name = "lblRotacao";
            this.lblRotacao.Size = new System.Drawing.Size(191, 21);
            this.lblRotacao.TabIndex = 1;
            this.lblRotacao.Text = "2700 RPM";
            this.lblRotacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkRotacao
            // 
            this.chkRotacao.AutoSize = true;
            this.chkRotacao.Checked = true;
            this.chkRotacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRotacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkRotacao.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRotacao.ForeColor = System.Drawing.Color.White;
            this.chkRotacao.Location = new System.Drawing.Point(0, 0);
            this.chkRotacao.Name = "chkRotacao";
            this.chkRotacao.Size = new System.Drawing.Size(97, 21);
            this.chkRotacao.TabIndex = 0;
            this.chkRotacao.Text = "Rotação";
            this.chkRotacao.UseVisualStyleBackColor = true;
            // 
            // pnlPressaoOleo
            // 
            this.pnlPressaoOleo.Controls.Add(this.lblPressaoOleo);
            this.pnlPressaoOleo.Controls.Add(this.chkPressaoOleo);
            this.pnlPressaoOleo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPressaoOleo.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPressaoOleo.Location = new System.Drawing.Point(0, 210);
            this.pnlPressaoOleo.Name = "pnlPressaoOleo";
            this.pnlPressaoOleo.Size = new System.Drawing.Size(288, 21);
            this.pnlPressaoOleo.TabIndex = 12;
            // 
            // lblPressaoOleo
            // 
            this.lblPressaoOleo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPressaoOleo.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressaoOleo.ForeColor = System.Drawing.Color.White;
            this.lblPressaoOleo.Location = new System.Drawing.Point(147, 0);
            this.lblPressaoOleo.Name = "lblPressaoOleo";
            this.lblPressaoOleo.Size = new System.Drawing.Size(141, 21);
            this.lblPressaoOleo.TabIndex = 1;
            this.lblPressaoOleo.Text = "-0.56bar";
            this.lblPressaoOleo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPressaoOleo
            // 
            this.chkPressaoOleo.AutoSize = true;
            this.chkPressaoOleo.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkPressaoOleo.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPressaoOleo.ForeColor = System.Drawing.Color.White;
            this.chkPressaoOleo.Location = new System.Drawing.Point(0, 0);
            this.chkPressaoOleo.Name = "chkPressaoOleo";
            this.chkPressaoOleo.Size = new System.Drawing.Size(147, 21);
            this.chkPressaoOleo.TabIndex = 0;
            this.chkPressaoOleo.Text = "Pressão Óleo";
            this.chkPressaoOleo.UseVisualStyleBackColor = true;
            // 
            // pnlPressaoCombustivel
            // 
            this.pnlPressaoCombustivel.Controls.Add(this.lblPressaoCombustivel);
            this.pnlPressaoCombustivel.Controls.Add(this.chkPressaoCombustivel);
            this.pnlPressaoCombustivel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPressaoCombustivel.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPressaoCombustivel.Location = new System.Drawing.Point(0, 189);
            this.pnlPressaoCombustivel.Name = "pnlPressaoCombustivel";
            this.pnlPressaoCombustivel.Size = new System.Drawing.Size(288, 21);
            this.pnlPressaoCombustivel.TabIndex = 11;
            // 
            // lblPressaoCombustivel
            // 
            this.lblPressaoCombustivel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPressaoCombustivel.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressaoCombustivel.ForeColor = System.Drawing.Color.White;
            this.lblPressaoCombustivel.Location = new System.Drawing.Point(157, 0);
            this.lblPressaoCombustivel.Name = "lblPressaoCombustivel";
            this.lblPressaoCombustivel.Size = new System.Drawing.Size(131, 21);
            this.lblPressaoCombustivel.TabIndex = 1;
            this.lblPressaoCombustivel.Text = "-0.56bar";
            this.lblPressaoCombustivel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPressaoCombustivel
            // 
            this.chkPressaoCombustivel.AutoSize = true;
            this.chkPressaoCombustivel.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkPressaoCombustivel.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPressaoCombustivel.ForeColor = System.Drawing.Color.White;
            this.chkPressaoCombustivel.Location = new System.Drawing.Point(0, 0);
            this.chkPressaoCombustivel.Name = "chkPressaoCombustivel";
            this.chkPressaoCombustivel.Size = new System.Drawing.Size(157, 21);
            this.chkPressaoCombustivel.TabIndex = 0;
            this.chkPressaoCombustivel.Text = "Pressão Comb.";
            this.chkPressaoCombustivel.UseVisualStyleBackColor = true;
            // 
            // pnlPressaoAuxiliar
            // 
            this.pnlPressaoAuxiliar.Controls.Add(this.lblPressaoAuxiliar);
            this.pnlPressaoAuxiliar.Controls.Add(this.chkPressaoAuxiliar);
            this.pnlPressaoAuxiliar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPressaoAuxiliar.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPressaoAuxiliar.Location = new System.Drawing.Point(0, 168);
            this.pnlPressaoAuxiliar.Name = "pnlPressaoAuxiliar";
            this.pnlPressaoAuxiliar.Size = new System.Drawing.Size(288, 21);
            this.pnlPressaoAuxiliar.TabIndex = 10;
            // 
            // lblPressaoAuxiliar
            // 
            this.lblPressaoAuxiliar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPressaoAuxiliar.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressaoAuxiliar.ForeColor = System.Drawing.Color.White;
            this.lblPressaoAuxiliar.Location = new System.Drawing.Point(187, 0);
            this.lblPressaoAuxiliar.Name = "lblPressaoAuxiliar";
            this.lblPressaoAuxiliar.Size = new System.Drawing.Size(101, 21);
            this.lblPressaoAuxiliar.TabIndex = 1;
            this.lblPressaoAuxiliar.Text = "-0.56bar";
            this.lblPressaoAuxiliar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPressaoAuxiliar
            // 
            this.chkPressaoAuxiliar.AutoSize = true;
            this.chkPressaoAuxiliar.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkPressaoAuxiliar.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPressaoAuxiliar.ForeColor = System.Drawing.Color.White;
            this.chkPressaoAuxiliar.Location = new System.Drawing.Point(0, 0);
            this.chkPressaoAuxiliar.Name = "chkPressaoAuxiliar";
            this.chkPressaoAuxiliar.Size = new System.Drawing.Size(187, 21);
            this.chkPressaoAuxiliar.TabIndex = 0;
            this.chkPressaoAuxiliar.Text = "Pressão Auxiliar";
            this.chkPressaoAuxiliar.UseVisualStyleBackColor = true;
            // 
            // pnlPressaoAdmissao
            // 
            this.pnlPressaoAdmissao.Controls.Add(this.lblPressaoAdmissao);
            this.pnlPressaoAdmissao.Controls.Add(this.chkPressaoAdmissao);
            this.pnlPressaoAdmissao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPressaoAdmissao.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPressaoAdmissao.Location = new System.Drawing.Point(0, 147);
            this.pnlPressaoAdmissao.Name = "pnlPressaoAdmissao";
            this.pnlPressaoAdmissao.Size = new System.Drawing.Size(288, 21);
            this.pnlPressaoAdmissao.TabIndex = 9;
            // 
            // lblPressaoAdmissao
            // 
            this.lblPressaoAdmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPressaoAdmissao.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressaoAdmissao.ForeColor = System.Drawing.Color.White;
            this.lblPressaoAdmissao.Location = new System.Drawing.Point(187, 0);
            this.lblPressaoAdmissao.Name = "lblPressaoAdmissao";
            this.lblPressaoAdmissao.Size = new System.Drawing.Size(101, 21);
            this.lblPressaoAdmissao.TabIndex = 1;
            this.lblPressaoAdmissao.Text = "-0.56bar";
            this.lblPressaoAdmissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPressaoAdmissao
            // 
            this.chkPressaoAdmissao.AutoSize = true;
            this.chkPressaoAdmissao.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkPressaoAdmissao.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPressaoAdmissao.ForeColor = System.Drawing.Color.White;
            this.chkPressaoAdmissao.Location = new System.Drawing.Point(0, 0);
            this.chkPressaoAdmissao.Name = "chkPressaoAdmissao";
            this.chkPressaoAdmissao.Size = new System.Drawing.Size(187, 21);
            this.chkPressaoAdmissao.TabIndex = 0;
            this.chkPressaoAdmissao.Text = "Pressão Admissão";
            this.chkPressaoAdmissao.UseVisualStyleBackColor = true;
            // 
            // pnlEntradaOnOff
            // 
            this.pnlEntradaOnOff.Controls.Add(this.lblEntradaOnOff);
            this.pnlEntradaOnOff.Controls.Add(this.chkEntradaOnOff);
            this.pnlEntradaOnOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEntradaOnOff.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlEntradaOnOff.Location = new System.Drawing.Point(0, 126);
            this.pnlEntradaOnOff.Name = "pnlEntradaOnOff";
            this.pnlEntradaOnOff.Size = new System.Drawing.Size(288, 21);
            this.pnlEntradaOnOff.TabIndex = 8;
            // 
            // lblEntradaOnOff
            // 
            this.lblEntradaOnOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEntradaOnOff.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntradaOnOff.ForeColor = System.Drawing.Color.White;
            this.lblEntradaOnOff.Location = new System.Drawing.Point(167, 0);
            this.lblEntradaOnOff.Name = "lblEntradaOnOff";
            this.lblEntradaOnOff.Size = new System.Drawing.Size(121, 21);
            this.lblEntradaOnOff.TabIndex = 1;
            this.lblEntradaOnOff.Text = "0D";
            this.lblEntradaOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEntradaOnOff
            // 
            this.chkEntradaOnOff.AutoSize = true;
            this.chkEntradaOnOff.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkEntradaOnOff.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEntradaOnOff.ForeColor = System.Drawing.Color.White;
            this.chkEntradaOnOff.Location = new System.Drawing.Point(0, 0);
            this.chkEntradaOnOff.Name = "chkEntradaOnOff";
            this.chkEntradaOnOff.Size = new System.Drawing.Size(167, 21);
            this.chkEntradaOnOff.TabIndex = 0;
            this.chkEntradaOnOff.Text = "Entrada On/Off";
            this.chkEntradaOnOff.UseVisualStyleBackColor = true;
            // 
            // pnlCorrecaoTIGraus
            // 
            this.pnlCorrecaoTIGraus.Controls.Add(this.lblCorrecaoTIGraus);
            this.pnlCorrecaoTIGraus.Controls.Add(this.chkCorrecaoTIGraus);
            this.pnlCorrecaoTIGraus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCorrecaoTIGraus.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCorrecaoTIGraus.Location = new System.Drawing.Point(0, 105);
            this.pnlCorrecaoTIGraus.Name = "pnlCorrecaoTIGraus";
            this.pnlCorrecaoTIGraus.Size = new System.Drawing.Size(288, 21);
            this.pnlCorrecaoTIGraus.TabIndex = 7;
            // 
            // lblCorrecaoTIGraus
            // 
            this.lblCorrecaoTIGraus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCorrecaoTIGraus.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrecaoTIGraus.ForeColor = System.Drawing.Color.White;
            this.lblCorrecaoTIGraus.Location = new System.Drawing.Point(167, 0);
            this.lblCorrecaoTIGraus.Name = "lblCorrecaoTIGraus";
            this.lblCorrecaoTIGraus.Size = new System.Drawing.Size(121, 21);
            this.lblCorrecaoTIGraus.TabIndex = 1;
            this.lblCorrecaoTIGraus.Text = "0%";
            this.lblCorrecaoTIGraus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCorrecaoTIGraus
            // 
            this.chkCorrecaoTIGraus.AutoSize = true;
            this.chkCorrecaoTIGraus.Checked = true;
            this.chkCorrecaoTIGraus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCorrecaoTIGraus.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkCorrecaoTIGraus.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCorrecaoTIGraus.ForeColor = System.Drawing.Color.White;
            this.chkCorrecaoTIGraus.Location = new System.Drawing.Point(0, 0);
            this.chkCorrecaoTIGraus.Name = "chkCorrecaoTIGraus";
            this.chkCorrecaoTIGraus.Size = new System.Drawing.Size(167, 21);
            this.chkCorrecaoTIGraus.TabIndex = 0;
            this.chkCorrecaoTIGraus.Text = "Correção TI ºC";
            this.chkCorrecaoTIGraus.UseVisualStyleBackColor = true;
            // 
            // pnlCorrecaoLambda
            // 
            this.pnlCorrecaoLambda.Controls.Add(this.lblCorrecaoSonda);
            this.pnlCorrecaoLambda.Controls.Add(this.chkCorrecaoSonda);
            this.pnlCorrecaoLambda.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCorrecaoLambda.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCorrecaoLambda.Location = new System.Drawing.Point(0, 84);
            this.pnlCorrecaoLambda.Name = "pnlCorrecaoLambda";
            this.pnlCorrecaoLambda.Size = new System.Drawing.Size(288, 21);
            this.pnlCorrecaoLambda.TabIndex = 6;
            // 
            // lblCorrecaoSonda
            // 
            this.lblCorrecaoSonda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCorrecaoSonda.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrecaoSonda.ForeColor = System.Drawing.Color.White;
            this.lblCorrecaoSonda.Location = new System.Drawing.Point(167, 0);
            this.lblCorrecaoSonda.Name = "lblCorrecaoSonda";
            this.lblCorrecaoSonda.Size = new System.Drawing.Size(121, 21);
            this.lblCorrecaoSonda.TabIndex = 1;
            this.lblCorrecaoSonda.Text = "0%";
            this.lblCorrecaoSonda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCorrecaoSonda
            // 
            this.chkCorrecaoSonda.AutoSize = true;
            this.chkCorrecaoSonda.Checked = true;
            this.chkCorrecaoSonda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCorrecaoSonda.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkCorrecaoSonda.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCorrecaoSonda.ForeColor = System.Drawing.Color.White;
            this.chkCorrecaoSonda.Location = new System.Drawing.Point(0, 0);
            this.chkCorrecaoSonda.Name = "chkCorrecaoSonda";
            this.chkCorrecaoSonda.Size = new System.Drawing.Size(167, 21);
            this.chkCorrecaoSonda.TabIndex = 0;
            this.chkCorrecaoSonda.Text = "Correção Sonda";
            this.chkCorrecaoSonda.UseVisualStyleBackColor = true;
            // 
            // pnlCorrecaoAvanco
            // 
            this.pnlCorrecaoAvanco.Controls.Add(this.lblCorrecaoAvanco);
            this.pnlCorrecaoAvanco.Controls.Add(this.chkCorrecaoAvanco);
            this.pnlCorrecaoAvanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCorrecaoAvanco.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCorrecaoAvanco.Location = new System.Drawing.Point(0, 63);
            this.pnlCorrecaoAvanco.Name = "pnlCorrecaoAvanco";
            this.pnlCorrecaoAvanco.Size = new System.Drawing.Size(288, 21);
            this.pnlCorrecaoAvanco.TabIndex = 5;
            // 
            // lblCorrecaoAvanco
            // 
            this.lblCorrecaoAvanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCorrecaoAvanco.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrecaoAvanco.ForeColor = System.Drawing.Color.White;
            this.lblCorrecaoAvanco.Location = new System.Drawing.Point(177, 0);
            this.lblCorrecaoAvanco.Name = "lblCorrecaoAvanco";
            this.lblCorrecaoAvanco.Size = new System.Drawing.Size(111, 21);
            this.lblCorrecaoAvanco.TabIndex = 1;
            this.lblCorrecaoAvanco.Text = "0ºC";
            this.lblCorrecaoAvanco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkCorrecaoAvanco
            // 
            this.chkCorrecaoAvanco.AutoSize = true;
            this.chkCorrecaoAvanco.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkCorrecaoAvanco.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCorrecaoAvanco.ForeColor = System.Drawing.Color.White;
            this.chkCorrecaoAvanco.Location = new System.Drawing.Point(0, 0);
            this.chkCorrecaoAvanco.Name = "chkCorrecaoAvanco";
            this.chkCorrecaoAvanco.Size = new System.Drawing.Size(177, 21);
            this.chkCorrecaoAvanco.TabIndex = 0;
            this.chkCorrecaoAvanco.Text = "Correção Avanço";
            this.chkCorrecaoAvanco.UseVisualStyleBackColor = true;
            // 
            // pnlBateria
            // 
            this.pnlBateria.Controls.Add(this.lblBateria);
            this.pnlBateria.Controls.Add(this.chkBateria);
            this.pnlBateria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBateria.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBateria.Location = new System.Drawing.Point(0, 42);
            this.pnlBateria.Name = "pnlBateria";
            this.pnlBateria.Size = new System.Drawing.Size(288, 21);
            this.pnlBateria.TabIndex = 4;
            // 
            // lblBateria
            // 
            this.lblBateria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBateria.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBateria.ForeColor = System.Drawing.Color.White;
            this.lblBateria.Location = new System.Drawing.Point(97, 0);
            this.lblBateria.Name = "lblBateria";
            this.lblBateria.Size = new System.Drawing.Size(191, 21);
            this.lblBateria.TabIndex = 1;
            this.lblBateria.Text = "14.3 Vcc";
            this.lblBateria.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBateria
            // 
            this.chkBateria.AutoSize = true;
            this.chkBateria.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkBateria.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBateria.ForeColor = System.Drawing.Color.White;
            this.chkBateria.Location = new System.Drawing.Point(0, 0);
            this.chkBateria.Name = "chkBateria";
            this.chkBateria.Size = new System.Drawing.Size(97, 21);
            this.chkBateria.TabIndex = 0;
            this.chkBateria.Text = "Bateria";
            this.chkBateria.UseVisualStyleBackColor = true;
            // 
            // pnlAvanco
            // 
            this.pnlAvanco.Controls.Add(this.lblAvanco);
            this.pnlAvanco.Controls.Add(this.chkAvanco);
            this.pnlAvanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAvanco.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAvanco.Location = new System.Drawing.Point(0, 21);
            this.pnlAvanco.Name = "pnlAvanco";
            this.pnlAvanco.Size = new System.Drawing.Size(288, 21);
            this.pnlAvanco.TabIndex = 2;
            // 
            // lblAvanco
            // 
            this.lblAvanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvanco.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvanco.ForeColor = System.Drawing.Color.White;
            this.lblAvanco.Location = new System.Drawing.Point(87, 0);
            this.lblAvanco.Name = "lblAvanco";
            this.lblAvanco.Size = new System.Drawing.Size(201, 21);
            this.lblAvanco.TabIndex = 1;
            this.lblAvanco.Text = "0ºC";
            this.lblAvanco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAvanco
            // 
            this.chkAvanco.AutoSize = true;
            this.chkAvanco.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAvanco.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAvanco.ForeColor = System.Drawing.Color.White;
            this.chkAvanco.Location = new System.Drawing.Point(0, 0);
            this.chkAvanco.Name = "chkAvanco";
            this.chkAvanco.Size = new System.Drawing.Size(87, 21);
            this.chkAvanco.TabIndex = 0;
            this.chkAvanco.Text = "Avanço";
            this.chkAvanco.UseVisualStyleBackColor = true;
            // 
            // pnlAtuadorLentaPWM
            // 
            this.pnlAtuadorLentaPWM.Controls.Add(this.lblAtuadorLentaPWM);
            this.pnlAtuadorLentaPWM.Controls.Add(this.chkAtuadorLentaPWM);
            this.pnlAtuadorLentaPWM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAtuadorLentaPWM.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAtuadorLentaPWM.Location = new System.Drawing.Point(0, 0);
            this.pnlAtuadorLentaPWM.Name = "pnlAtuadorLentaPWM";
            this.pnlAtuadorLentaPWM.Size = new System.Drawing.Size(288, 21);
            this.pnlAtuadorLentaPWM.TabIndex = 1;
            // 
            // lblAtuadorLentaPWM
            // 
            this.lblAtuadorLentaPWM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtuadorLentaPWM.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtuadorLentaPWM.ForeColor = System.Drawing.Color.White;
            this.lblAtuadorLentaPWM.Location = new System.Drawing.Point(197, 0);
            this.lblAtuadorLentaPWM.Name = "lblAtuadorLentaPWM";
            this.lblAtuadorLentaPWM.Size = new System.Drawing.Size(91, 21);
            this.lblAtuadorLentaPWM.TabIndex = 1;
            this.lblAtuadorLentaPWM.Text = "100%";
            this.lblAtuadorLentaPWM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAtuadorLentaPWM
            // 
            this.chkAtuadorLentaPWM.AutoSize = true;
            this.chkAtuadorLentaPWM.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAtuadorLentaPWM.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAtuadorLentaPWM.ForeColor = System.Drawing.Color.White;
            this.chkAtuadorLentaPWM.Location = new System.Drawing.Point(0, 0);
            this.chkAtuadorLentaPWM.Name = "chkAtuadorLentaPWM";
            this.chkAtuadorLentaPWM.Size = new System.Drawing.Size(197, 21);
            this.chkAtuadorLentaPWM.TabIndex = 0;
            this.chkAtuadorLentaPWM.Text = "Atuador Lenta PWM";
            this.chkAtuadorLentaPWM.UseVisualStyleBackColor = true;
            // 
            // save_file_dialog
            // 
            this.save_file_dialog.DefaultExt = "json";
            this.save_file_dialog.Filter = "Arquivos Hardware (*.hdr)|*.hdr";
            // 
            // btnAtualizarFirmware
            // 
            this.btnAtualizarFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.btnAtualizarFirmware.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizarFirmware.FlatAppearance.BorderSize = 0;
            this.btnAtualizarFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizarFirmware.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarFirmware.ForeColor = System.Drawing.Color.White;
            this.btnAtualizarFirmware.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAtualizarFirmware.ImageIndex = 6;
            this.btnAtualizarFirmware.ImageList = this.imageListBotoes;
            this.btnAtualizarFirmware.Location = new System.Drawing.Point(986, 3);
            this.btnAtualizarFirmware.Name = "btnAtualizarFirmware";
            this.btnAtualizarFirmware.Size = new System.Drawing.Size(160, 72);
            this.btnAtualizarFirmware.TabIndex = 10;
            this.btnAtualizarFirmware.TabStop = false;
            this.btnAtualizarFirmware.Text = "F12\r\nAtualizar firmware";
            this.btnAtualizarFirmware.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAtualizarFirmware.UseVisualStyleBackColor = false;
            this.btnAtualizarFirmware.Click += new System.EventHandler(this.btnAtualizarFirmware_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 768);
            this.Controls.Add(this.pnlCentro);
            this.Controls.Add(this.pnlArquivos);
            this.Controls.Add(this.pnlBotoes);
            this.Controls.Add(this.pnlDetalhes);
            this.DisplayHeader = false;
            this.KeyPreview = true;
            this.Name = "frmPrincipal";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Style = MetroFramework.MetroColorStyle.Black;
            this.Text = "Hardware DataLogger";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmPrincipal_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlDetalhes.ResumeLayout(false);
            this.pnlBotoes.ResumeLayout(false);
            this.pnlCentro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartRegistro)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDireito.ResumeLayout(false);
            this.pnlFatorLambda.ResumeLayout(false);
            this.pnlFatorLambda.PerformLayout();
            this.pnlVelocidade.ResumeLayout(false);
            this.pnlVelocidade.PerformLayout();
            this.pnlTPS.ResumeLayout(false);
            this.pnlTPS.PerformLayout();
            this.pnlTIB2.ResumeLayout(false);
            this.pnlTIB2.PerformLayout();
            this.pnlTIB1.ResumeLayout(false);
            this.pnlTIB1.PerformLayout();
            this.pnlTemperatura.ResumeLayout(false);
            this.pnlTemperatura.PerformLayout();
            this.pnlRotacao.ResumeLayout(false);
            this.pnlRotacao.PerformLayout();
            this.pnlPressaoOleo.ResumeLayout(false);
            this.pnlPressaoOleo.PerformLayout();
            this.pnlPressaoCombustivel.ResumeLayout(false);
            this.pnlPressaoCombustivel.PerformLayout();
            this.pnlPressaoAuxiliar.ResumeLayout(false);
            this.pnlPressaoAuxiliar.PerformLayout();
            this.pnlPressaoAdmissao.ResumeLayout(false);
            this.pnlPressaoAdmissao.PerformLayout();
            this.pnlEntradaOnOff.ResumeLayout(false);
            this.pnlEntradaOnOff.PerformLayout();
            this.pnlCorrecaoTIGraus.ResumeLayout(false);
            this.pnlCorrecaoTIGraus.PerformLayout();
            this.pnlCorrecaoLambda.ResumeLayout(false);
            this.pnlCorrecaoLambda.PerformLayout();
            this.pnlCorrecaoAvanco.ResumeLayout(false);
            this.pnlCorrecaoAvanco.PerformLayout();
            this.pnlBateria.ResumeLayout(false);
            this.pnlBateria.PerformLayout();
            this.pnlAvanco.ResumeLayout(false);
            this.pnlAvanco.PerformLayout();
            this.pnlAtuadorLentaPWM.ResumeLayout(false);
            this.pnlAtuadorLentaPWM.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MetroFramework.Components.MetroStyleManager metroStyleManager;
        private System.Windows.Forms.ImageList imageListBotoes;
        private System.Windows.Forms.Panel pnlDetalhes;
        private System.Windows.Forms.FlowLayoutPanel pnlBotoes;
        private System.Windows.Forms.Button btnLerDataLogger;
        private System.Windows.Forms.Button btnAbrirArquivo;
        private System.Windows.Forms.Button btnSalvarArquivo;
        private System.Windows.Forms.Button btnConfiguracoes;
        private System.Windows.Forms.OpenFileDialog open_file_dialog;
        private System.Windows.Forms.Panel pnlCentro;
        private System.Windows.Forms.Panel pnlDireito;
        private System.Windows.Forms.Panel pnlVelocidade;
        private System.Windows.Forms.Label lblVelocidade;
        private System.Windows.Forms.CheckBox chkVelocidade;
        private System.Windows.Forms.Panel pnlTPS;
        private System.Windows.Forms.Label lblTPS;
        private System.Windows.Forms.CheckBox chkTPS;
        private System.Windows.Forms.Panel pnlTIB2;
        private System.Windows.Forms.Label lblTIB2;
        private System.Windows.Forms.CheckBox chkTIB2;
        private System.Windows.Forms.Panel pnlTIB1;
        private System.Windows.Forms.Label lblTIB1;
        private System.Windows.Forms.CheckBox chkTIB1;
        private System.Windows.Forms.Panel pnlTemperatura;
        private System.Windows.Forms.Label lblTemperatura;
        private System.Windows.Forms.CheckBox chkTemperatura;
        private System.Windows.Forms.Panel pnlRotacao;
        private System.Windows.Forms.Label lblRotacao;
        private System.Windows.Forms.CheckBox chkRotacao;
        private System.Windows.Forms.Panel pnlPressaoOleo;
        private System.Windows.Forms.Label lblPressaoOleo;
        private System.Windows.Forms.CheckBox chkPressaoOleo;
        private System.Windows.Forms.Panel pnlPressaoCombustivel;
        private System.Windows.Forms.Label lblPressaoCombustivel;
        private System.Windows.Forms.CheckBox chkPressaoCombustivel;
        private System.Windows.Forms.Panel pnlPressaoAuxiliar;
        private System.Windows.Forms.Label lblPressaoAuxiliar;
        private System.Windows.Forms.CheckBox chkPressaoAuxiliar;
        private System.Windows.Forms.Panel pnlPressaoAdmissao;
        private System.Windows.Forms.Label lblPressaoAdmissao;
        private System.Windows.Forms.CheckBox chkPressaoAdmissao;
        private System.Windows.Forms.Panel pnlEntradaOnOff;
        private System.Windows.Forms.Label lblEntradaOnOff;
        private System.Windows.Forms.CheckBox chkEntradaOnOff;
        private System.Windows.Forms.Panel pnlCorrecaoTIGraus;
        private System.Windows.Forms.Label lblCorrecaoTIGraus;
        private System.Windows.Forms.CheckBox chkCorrecaoTIGraus;
        private System.Windows.Forms.Panel pnlCorrecaoLambda;
        private System.Windows.Forms.Label lblCorrecaoSonda;
        private System.Windows.Forms.CheckBox chkCorrecaoSonda;
        private System.Windows.Forms.Panel pnlCorrecaoAvanco;
        private System.Windows.Forms.Label lblCorrecaoAvanco;
        private System.Windows.Forms.CheckBox chkCorrecaoAvanco;
        private System.Windows.Forms.Panel pnlBateria;
        private System.Windows.Forms.Label lblBateria;
        private System.Windows.Forms.CheckBox chkBateria;
        private System.Windows.Forms.Panel pnlAvanco;
        private System.Windows.Forms.Label lblAvanco;
        private System.Windows.Forms.CheckBox chkAvanco;
        private System.Windows.Forms.Panel pnlAtuadorLentaPWM;
        private System.Windows.Forms.Label lblAtuadorLentaPWM;
        private System.Windows.Forms.CheckBox chkAtuadorLentaPWM;
        private System.Windows.Forms.FlowLayoutPanel pnlArquivos;
        private System.Windows.Forms.SaveFileDialog save_file_dialog;
        private System.Windows.Forms.Button btnZerarLogger;
        private System.Windows.Forms.Panel pnlFatorLambda;
        private System.Windows.Forms.Label lblFatorLambda;
        private System.Windows.Forms.CheckBox chkFatorLambda;
        private System.Windows.Forms.Button btnSalvarTodos;
        private System.Windows.Forms.Label lblVersaoFirmware;
        private System.Windows.Forms.Label lblVersaoSoftware;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlRodape;
        private System.Windows.Forms.Label lblLeitura;
        private System.Windows.Forms.Label lblTempoTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTempoAtual;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartRegistro;
        private System.Windows.Forms.Button btnVerificarAtualizacao;
        private System.Windows.Forms.Button btnAtualizarFirmware;
    }
}
