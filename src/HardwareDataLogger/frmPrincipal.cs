/*
 * Main window of the data logger viewer: it reads logged engine readings from the device over USB
 * or from a JSON file, splits them by numero_arquivo into one clickable label per log, and plots
 * the chosen log on chartRegistro. Every load path fills `registro`, then CriarBotaoLeituras
 * builds the labels and selects the last one, which sets ultima_leitura_selecionada and calls
 * LoadGrafico. Mouse handlers then share escala_count, escalas and zoom_grafico to step the X axis
 * through zoom levels, and show the reading under the cursor in the side labels. Other buttons,
 * mirrored by F-keys, save logs, edit device settings, clear the device, and fetch firmware and
 * program updates named in a remote versoes.txt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HardwareDataLogger.Properties;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;

namespace HardwareDataLogger
{
    public partial class frmPrincipal : MetroForm
    {
        /// <summary>
        /// Folder of the running executable, always ending in a backslash so file names can be
        /// appended directly.
        /// </summary>
        private string path_aplicacao;

        /// <summary>
        /// Readings currently loaded from the device or a file; null until the first successful
        /// load, which is why the save and zoom paths check it or check ultima_leitura_selecionada
        /// first.
        /// </summary>
        private Registro registro;
        /// <summary>
        /// Settings last read from the device by btnConfiguracoes_Click; replaced wholesale on each
        /// read.
        /// </summary>
        public static Configuracoes configuracoes;
        /// <summary>
        /// Shared by ShowWaitWindow and HideWaitWindow: each show creates a new window here and
        /// each hide closes whatever window this field holds.
        /// </summary>
        private static frmWait frmWait;
        /// <summary>
        /// Index into escalas for the current zoom level; 0 is the full log, and each zoom-in step
        /// moves one entry further into the list.
        /// </summary>
        private int escala_count;
        /// <summary>
        /// Reading whose values the side labels show; MouseMove compares its time to skip searching
        /// again while the cursor stays on the same time.
        /// </summary>
        private Leitura leitura_chart = new Leitura();
        /// <summary>
        /// numero_arquivo of the log shown on the chart; 0 means none is selected, which disables
        /// click zooming, F3 saving and the G grid.
        /// </summary>
        private int ultima_leitura_selecionada;
        /// <summary>
        /// X axis intervals for each zoom level, largest first, rebuilt by LoadGrafico for every
        /// log.
        /// </summary>
        List<double> escalas = new List<double>();
        /// <summary>
        /// Remembered X window for each zoom level, so zooming back out can return to the window
        /// first used at that level.
        /// </summary>
        private List<Zoom_Grafico> zoom_grafico = new List<Zoom_Grafico>();
        
        /// <summary>
        /// Set when the user clicks the chart's scroll bar so the next MouseDown does not also
        /// zoom; cleared by MouseDown and MouseWheel.
        /// </summary>
        static bool scroll_bar_change = false;
        /// <summary>
        /// Builds the designer layout, makes sure config.ini exists, wires the chart mouse events
        /// and one CheckedChanged handler per checkbox, and copies each series color to its
        /// checkbox and value label so the side list matches the lines.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
            this.StyleManager = metroStyleManager;

            // Derived from the entry assembly's location rather than the current directory, so
            // config.ini and the logo image always sit beside the executable.
            path_aplicacao = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + @"\";
            if (!File.Exists(path_aplicacao + @"config.ini"))
            {
                string[] linhas = { "[DATALOGGERUPDATE]", "VERSAO_ATUAL_FW=2.26", "[DATALOGGER]", "VERSAO_ATUAL_SW=2.0.0.8" };
                File.WriteAllLines(path_aplicacao + @"config.ini", linhas);
            }

            // The chart's BackImage takes a file path, so the embedded logo is first saved as a
            // PNG next to the executable; any failure here just leaves the chart without a
            // background image.
            try
            {
                Resources.logo_topo.Save(path_aplicacao + @"chart_logo.png");
                chartRegistro.ChartAreas[0].BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Top;
                chartRegistro.ChartAreas[0].BackImage = path_aplicacao + @"chart_logo.png";
            }
            catch { }



            // Wheel, move and button-down events are not wired in the designer, so they are added
            // here; MouseDown reuses the wheel handler for click zooming.
            this.chartRegistro.MouseWheel += chartRegistro_MouseWheel;
            this.chartRegistro.MouseMove += chartRegistro_MouseMove;
            this.chartRegistro.MouseDown += chartRegistro_MouseDown;

            // Clears the sample texts left in the value labels by the designer until a reading is
            // hovered.
            LimpaValores();

            // Each lambda passes the named series, so ticking a box only toggles the Enabled flag
            // of that series; the points stay loaded.
            chkAtuadorLentaPWM.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesAtuadorLentaPWM"]); };
            chkAvanco.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesAvanco"]); };
            chkBateria.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesBateria"]); };
            chkCorrecaoAvanco.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesCorrecaoAvanco"]); };
            chkCorrecaoSonda.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesCorrecaoSonda"]); };
            chkCorrecaoTIGraus.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesCorrecaoTIGraus"]); };
            chkEntradaOnOff.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesEntradaOnOff"]); };
            chkFatorLambda.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesFatorLambda"]); };
            chkCorrecaoSonda.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesCorrecaoSonda"]); };
            chkPressaoAdmissao.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesPressaoAdmissao"]); };
            chkPressaoAuxiliar.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesPressaoAuxiliar"]); };
            chkPressaoCombustivel.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesPressaoCombustivel"]); };
            chkPressaoOleo.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesPressaoOleo"]); };
            chkRotacao.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesRotacao"]); };
            chkTemperatura.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesTemperatura"]); };
            chkTIB1.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesTIB1"]); };
            chkTIB2.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesTIB2"]); };
            chkTPS.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesTPS"]); };
            chkVelocidade.CheckedChanged += (s, ev) => { EventoChangeCheckShowHideSerie(s, chartRegistro.Series["SeriesVelocidade"]); };


            //Config Cores
            chkAtuadorLentaPWM.ForeColor = chartRegistro.Series["SeriesAtuadorLentaPWM"].Color;
            lblAtuadorLentaPWM.ForeColor = chartRegistro.Series["SeriesAtuadorLentaPWM"].Color;
            chkAvanco.ForeColor = chartRegistro.Series["SeriesAvanco"].Color;
            lblAvanco.ForeColor = chartRegistro.Series["SeriesAvanco"].Color;
            chkBateria.ForeColor = chartRegistro.Series["SeriesBateria"].Color;
            lblBateria.ForeColor = chartRegistro.Series["SeriesBateria"].Color;
            chkCorrecaoAvanco.ForeColor = chartRegistro.Series["SeriesCorrecaoAvanco"].Color;
            lblCorrecaoAvanco.ForeColor = chartRegistro.Series["SeriesCorrecaoAvanco"].Color;
            chkCorrecaoSonda.ForeColor = chartRegistro.Series["SeriesCorrecaoSonda"].Color;
            lblCorrecaoSonda.ForeColor = chartRegistro.Series["SeriesCorrecaoSonda"].Color;
            chkCorrecaoTIGraus.ForeColor = chartRegistro.Series["SeriesCorrecaoTIGraus"].Color;
            lblCorrecaoTIGraus.ForeColor = chartRegistro.Series["SeriesCorrecaoTIGraus"].Color;
            chkEntradaOnOff.ForeColor = chartRegistro.Series["SeriesEntradaOnOff"].Color;
            lblEntradaOnOff.ForeColor = chartRegistro.Series["SeriesEntradaOnOff"].Color;
            chkFatorLambda.ForeColor = chartRegistro.Series["SeriesFatorLambda"].Color;
            lblFatorLambda.ForeColor = chartRegistro.Series["SeriesFatorLambda"].Color;
            chkCorrecaoSonda.ForeColor = chartRegistro.Series["SeriesCorrecaoSonda"].Color;
            lblCorrecaoSonda.ForeColor = chartRegistro.Series["SeriesCorrecaoSonda"].Color;
            chkPressaoAdmissao.ForeColor = chartRegistro.Series["SeriesPressaoAdmissao"].Color;
            lblPressaoAdmissao.ForeColor = chartRegistro.Series["SeriesPressaoAdmissao"].Color;
            chkPressaoAuxiliar.ForeColor = chartRegistro.Series["SeriesPressaoAuxiliar"].Color;
            lblPressaoAuxiliar.ForeColor = chartRegistro.Series["SeriesPressaoAuxiliar"].Color;
            chkPressaoCombustivel.ForeColor = chartRegistro.Series["SeriesPressaoCombustivel"].Color;
            lblPressaoCombustivel.ForeColor = chartRegistro.Series["SeriesPressaoCombustivel"].Color;
            chkPressaoOleo.ForeColor = chartRegistro.Series["SeriesPressaoOleo"].Color;
            lblPressaoOleo.ForeColor = chartRegistro.Series["SeriesPressaoOleo"].Color;
            chkRotacao.ForeColor = chartRegistro.Series["SeriesRotacao"].Color;
            lblRotacao.ForeColor = chartRegistro.Series["SeriesRotacao"].Color;
            chkTemperatura.ForeColor = chartRegistro.Series["SeriesTemperatura"].Color;
            lblTemperatura.ForeColor = chartRegistro.Series["SeriesTemperatura"].Color;
            chkTIB1.ForeColor = chartRegistro.Series["SeriesTIB1"].Color;
            lblTIB1.ForeColor = chartRegistro.Series["SeriesTIB1"].Color;
            chkTIB2.ForeColor = chartRegistro.Series["SeriesTIB2"].Color;
            lblTIB2.ForeColor = chartRegistro.Series["SeriesTIB2"].Color;
            chkTPS.ForeColor = chartRegistro.Series["SeriesTPS"].Color;
            lblTPS.ForeColor = chartRegistro.Series["SeriesTPS"].Color;
            chkVelocidade.ForeColor = chartRegistro.Series["SeriesVelocidade"].Color;
            lblVelocidade.ForeColor = chartRegistro.Series["SeriesVelocidade"].Color;
        }

        /// <summary>
        /// Reads the device settings and shows them in frmConfiguracoes; any exception on the way,
        /// from the USB calls or the dialog, closes the wait window and reports the logger as not
        /// connected.
        /// </summary>
        private void btnConfiguracoes_Click(object sender, EventArgs e)
        {
            try
            {
                ShowWaitWindow("Aguarde, leitura de configurações em andamento...");
                // The unlock call is sent before every settings read, including each retry in the
                // loop below.
                USB_Comunicacao.send_pass_to_unblock();

                configuracoes = HardwareLibrary.Load_Configuracoes();

                // Keeps polling every 250 ms until start_rpm is at least 1000 and both fuel
                // pressure bar limits are below 15; a read that fails these checks is discarded
                // and the unlock plus read are sent again.
                while (configuracoes.start_rpm < 1000 ||
                        configuracoes.pressao_comb_max_sensor_bar >= 15 ||
                        configuracoes.pressao_comb_min_sensor_bar >= 15)
                {
                    Thread.Sleep(250);
                    USB_Comunicacao.send_pass_to_unblock();
                    configuracoes = HardwareLibrary.Load_Configuracoes();
                }

                // The wait window is closed before the modal dialog opens, so it does not stay on
                // screen behind the settings form.
                HideWaitWindow();

                new frmConfiguracoes
                {
                    // Decimal values are formatted with two places and any comma replaced by a
                    // dot, so the text boxes show dots in any culture: 2.5 becomes "2,50" under a
                    // comma culture and then "2.50".
                    txtCombMinSensorV = {Text = configuracoes.pressao_comb_min_sensor_v.ToString("0.00").Replace(",", ".")},
                    txtCombMaxSensorV =
                        {Text = configuracoes.pressao_comb_max_sensor_v.ToString("0.00").Replace(",", ".")},
                    txtCombMinBar = {Text = configuracoes.pressao_comb_min_sensor_bar.ToString("0.00").Replace(",", ".")},
                    txtCombMaxBar = {Text = configuracoes.pressao_comb_max_sensor_bar.ToString("0.00").Replace(",", ".")},
                    txtOleoMinSensorV = {Text = configuracoes.pressao_oleo_min_sensor_v.ToString("0.00").Replace(",", ".")},
                    txtOleoMaxSensorV = {Text = configuracoes.pressao_oleo_max_sensor_v.ToString("0.00").Replace(",", ".")},
                    txtOleoMinBar = {Text = configuracoes.pressao_oleo_min_sensor_bar.ToString("0.00").Replace(",", ".")},
                    txtOleoMaxBar = {Text = configuracoes.pressao_oleo_max_sensor_bar.ToString("0.00").Replace(",", ".")},
                    txtAuxMinSensorV = {Text = configuracoes.pressao_aux_min_sensor_v.ToString("0.00").Replace(",", ".")},
                    txtAuxMaxSensorV = {Text = configuracoes.pressao_aux_max_sensor_v.ToString("0.00").Replace(",", ".")},
                    txtAuxMinBar = {Text = configuracoes.pressao_aux_min_sensor_bar.ToString("0.00").Replace(",", ".")},
                    txtAuxMaxBar = {Text = configuracoes.pressao_aux_max_sensor_bar.ToString("0.00").Replace(",", ".")},
                    txtVelocPulsos = {Text = configuracoes.veloc_pulsos_por_volta.ToString("0").Replace(",", ".")},
                    txtVelocPerimetro = {Text = configuracoes.veloc_perimetro.ToString("0.00").Replace(",", ".")},
                    txtRPM = {Text = configuracoes.start_rpm.ToString()}
                }.ShowDialog();
            }
            catch
            {
                // Runs for any exception in the block, including one thrown while the dialog is
                // open, so the message shown does not always mean the USB link failed.
                HideWaitWindow();
                HardwareLibrary.InformaErro("DataLogger não está conectado !");
            }

            // BringToFront and Activate return focus to this form after a dialog closes; the same
            // pair ends most button handlers below.
            BringToFront();
            Activate();
        }

        /// <summary>
        /// Shared body of the checkbox lambdas set in the constructor; sender must be the CheckBox
        /// that changed.
        /// </summary>
        private void EventoChangeCheckShowHideSerie(object sender, System.Windows.Forms.DataVisualization.Charting.Series serie)
        {
            CheckBox obj = sender as CheckBox;
            serie.Enabled = obj.Checked;
        }

        /// <summary>
        /// Empties every value label; labels stay empty until MouseMove finds a reading at the
        /// cursor time.
        /// </summary>
        private void LimpaValores()
        {
            lblAtuadorLentaPWM.Text = string.Empty;
            lblAvanco.Text = string.Empty;
            lblBateria.Text = string.Empty;
            lblCorrecaoAvanco.Text = string.Empty;
            lblCorrecaoSonda.Text = string.Empty;
            lblCorrecaoTIGraus.Text = string.Empty;
            lblEntradaOnOff.Text = string.Empty;
            lblFatorLambda.Text = string.Empty;
            lblCorrecaoSonda.Text = string.Empty;
            lblPressaoAdmissao.Text = string.Empty;
            lblPressaoAuxiliar.Text = string.Empty;
            lblPressaoCombustivel.Text = string.Empty;
            lblPressaoOleo.Text = string.Empty;
            lblRotacao.Text = string.Empty;
            lblTemperatura.Text = string.Empty;
            lblTIB1.Text = string.Empty;
            lblTIB2.Text = string.Empty;
            lblTPS.Text = string.Empty;
            lblVelocidade.Text = string.Empty;
        }

        /// <summary>
        /// Runs once when the form is first displayed; the Hide and Show pair comes before the
        /// version labels are filled.
        /// </summary>
        private void frmPrincipal_Shown(object sender, EventArgs e)
        {
            //Forçar a correção do bug de splash transparente
            Hide();
            Show();

            // The software label keeps its design text and has the assembly version appended; the
            // firmware label below is replaced entirely by the string the device returns.
            lblVersaoSoftware.Text += " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lblVersaoFirmware.Text = USB_Comunicacao.get_versao_firmware();
        }

        /// <summary>
        /// Shows a non-modal wait window with the given message; callers keep working on the UI
        /// thread, so the window only paints because of the Update call here.
        /// </summary>
        private static void ShowWaitWindow(string mensagem = "")
        {
            try
            {
                // A new window is created on each call and stored in the static field, replacing
                // the reference to any earlier one.
                frmWait = new frmWait(mensagem);
                frmWait.Show();
                // Forces an immediate paint, since the blocking USB or network work that follows
                // keeps the message loop from painting it.
                frmWait.Update();
                frmWait.BringToFront();
                frmWait.Activate();
            }
            catch {

            }
           
        }

        /// <summary>
        /// Closes the window created by the latest ShowWaitWindow call.
        /// </summary>
        private static void HideWaitWindow()
        {
            frmWait.Close();
        }

        /// <summary>
        /// Turns chart clicks into zoom steps: left click acts as one wheel notch forward (delta
        /// 120, zoom in) and right click as one notch back (delta -120, zoom out), passed to
        /// chartRegistro_MouseWheel.
        /// </summary>
        private void chartRegistro_MouseDown(object sender, MouseEventArgs e)
        {
            MouseEventArgs ee = null;

            if (registro != null)
            {
                // Click zooming needs a selected log; before that the chart holds no points.
                if (ultima_leitura_selecionada > 0)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        ee = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 120);
                    }
                        
                    else if (e.Button == MouseButtons.Right)
                    {
                        ee = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, -120);
                    }

                    // A click on the axis scroll bar sets scroll_bar_change, and that click only
                    // scrolls; the flag is cleared below whether or not a zoom ran.
                    if (!scroll_bar_change)
                    {
                        if(ee != null)
                        {
                            chartRegistro_MouseWheel(sender, ee);
                        }                         
                    }
                       

                    scroll_bar_change = false;
                }
            }
        }

        /// <summary>
        /// Steps the X axis through escalas: zooming in centers a window half as wide on the
        /// cursor, zooming out restores the window saved for the lower level, and leaving level 1
        /// resets the view to the whole log.
        /// </summary>
        private void chartRegistro_MouseWheel(object sender, MouseEventArgs e)
        {
            // Any wheel or click-zoom event clears the scroll bar flag, so a later click zooms
            // again.
            scroll_bar_change = false;

            var chart = (System.Windows.Forms.DataVisualization.Charting.Chart)sender;

            var axisX = chart.ChartAreas[0].AxisX;
            var axisY = chart.ChartAreas[0].AxisY;


            // The current view edges are captured before anything changes, because the zoom-in
            // window below is sized from the width of this old view.
            double posXStart = axisX.ScaleView.ViewMinimum;
            double posXFinish = axisX.ScaleView.ViewMaximum;

            double posYStart = axisY.ScaleView.ViewMinimum;
            double posYFinish = axisY.ScaleView.ViewMaximum;

            if (chartRegistro.Visible)
            {
                try
                {

                    //Deipedir atualização de posição do gráfico enquanto o evento estiver sendo processado
                    chart.Visible = false;
                    chart.SuspendLayout();
                    chart.BeginInit();

                    // Zooming out from level 1 goes straight back to the full log: the saved
                    // windows are discarded and the view reset, so the next zoom-in records fresh
                    // windows.
                    if (e.Delta < 0 && escala_count == 1)
                    {
                        escala_count = 0;
                        zoom_grafico = new List<Zoom_Grafico>();
                        axisX.ScaleView.ZoomReset();
                        chart.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 10;
                    }
                    else if (e.Delta < 0 && escala_count > 0)
                    {
                        // Zooming out from a level above 1 restores the interval and the window
                        // remembered for the level reached; at level 0 a negative delta matches no
                        // branch and nothing changes.
                        escala_count--;
                        chartRegistro.ChartAreas[0].AxisX.Interval = escalas[escala_count];

                        // At most one entry per level is ever added, so this loop applies a single
                        // Zoom call.
                        foreach (var item in zoom_grafico.Where(value => value.escala_id == escala_count))
                        {
                            axisX.ScaleView.Zoom(item.posXStart, item.posXFinish);
                        }

                        // Each zoom-out step raises the minimum scroll step by 2, undoing the
                        // decrease made by the matching zoom-in.
                        chart.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize += 2;
                    }
                    else if (e.Delta > 0 && escala_count < (escalas.Count() - 1))
                    {
                        // Zoom-in stops at the last entry of escalas; a positive delta at that
                        // level matches no branch.
                        escala_count++;
                        chartRegistro.ChartAreas[0].AxisX.Interval = escalas[escala_count];

                        float zoomFactor = 4;
                        
                        // The new window is centered on the cursor and is half the old width: with
                        // the view from 0 to 8 and the cursor at 5, the width 8 divided by 4 gives
                        // 2, so the window becomes 3 to 7.
                        double zoomXStart = axisX.PixelPositionToValue(e.Location.X) - (posXFinish - posXStart) / zoomFactor;
                        double zoomXFinish = axisX.PixelPositionToValue(e.Location.X) + (posXFinish - posXStart) / zoomFactor;

                        double zoomYStart = axisY.PixelPositionToValue(e.Location.Y) - (posYFinish - posYStart) / zoomFactor;
                        double zoomYFinish = axisY.PixelPositionToValue(e.Location.Y) + (posYFinish - posYStart) / zoomFactor;

                        // Only the first window used at a level is stored; later zooms into the
                        // same level keep that first entry, so zooming back out always returns to
                        // it.
                        if(zoom_grafico.Where(value => value.escala_id == escala_count).Count() == 0)
                        {
                            zoom_grafico.Add(new Zoom_Grafico {
                                escala_id = escala_count,
                                posXStart = zoomXStart,
                                posXFinish = zoomXFinish,
                                posYStart = zoomYStart,
                                posYFinish = zoomYFinish
                            });
                        }
                        else
                        {
                            foreach (var item in zoom_grafico.Where(value => value.escala_id == escala_count))
                            {
                                axisX.ScaleView.Zoom(item.posXStart, item.posXFinish);
                            }
                        }
                        
                        // Whatever was applied in the branch above, the view ends on the
                        // cursor-centered window computed for this step.
                        axisX.ScaleView.Zoom(zoomXStart, zoomXFinish);
                        // Lowers the minimum scroll step by 2 per zoom-in, starting from the 10
                        // set by LoadGrafico or by the reset branch.
                        chart.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize -= 2;

                    }

                    //Desabilitar barra de scroll do grafico
                    axisY.ScrollBar.Enabled = false;

                    // Restart drawing
                    chart.EndInit();
                    chart.ResumeLayout();
                    chart.Visible = true;

                }
                catch { }
            }
        }

        /// <summary>
        /// Re-applies every checkbox to its series after a log is loaded; the time series is always
        /// hidden because it only carries the raw tempo values.
        /// </summary>
        private void ShowHideSeries()
        {
            chartRegistro.Series["SeriesAtuadorLentaPWM"].Enabled = chkAtuadorLentaPWM.Checked;
            chartRegistro.Series["SeriesAvanco"].Enabled = chkAvanco.Checked;
            chartRegistro.Series["SeriesBateria"].Enabled = chkBateria.Checked;
            chartRegistro.Series["SeriesCorrecaoAvanco"].Enabled = chkCorrecaoAvanco.Checked;
            chartRegistro.Series["SeriesCorrecaoSonda"].Enabled = chkCorrecaoSonda.Checked;
            chartRegistro.Series["SeriesCorrecaoTIGraus"].Enabled = chkCorrecaoTIGraus.Checked;
            chartRegistro.Series["SeriesEntradaOnOff"].Enabled = chkEntradaOnOff.Checked;
            chartRegistro.Series["SeriesFatorLambda"].Enabled = chkFatorLambda.Checked;
            chartRegistro.Series["SeriesPressaoAdmissao"].Enabled = chkPressaoAdmissao.Checked;
            chartRegistro.Series["SeriesPressaoAuxiliar"].Enabled = chkPressaoAuxiliar.Checked;
            chartRegistro.Series["SeriesPressaoCombustivel"].Enabled = chkPressaoCombustivel.Checked;
            chartRegistro.Series["SeriesPressaoOleo"].Enabled = chkPressaoOleo.Checked;
            chartRegistro.Series["SeriesRotacao"].Enabled = chkRotacao.Checked;
            chartRegistro.Series["SeriesTemperatura"].Enabled = chkTemperatura.Checked;
            chartRegistro.Series["SeriesTIB1"].Enabled = chkTIB1.Checked;
            chartRegistro.Series["SeriesTIB2"].Enabled = chkTIB2.Checked;
            chartRegistro.Series["SeriesTPS"].Enabled = chkTPS.Checked;
            chartRegistro.Series["SeriesVelocidade"].Enabled = chkVelocidade.Checked;
            chartRegistro.Series["SeriesTempo"].Enabled = false;
        }

        /// <summary>
        /// Rebuilds the chart for the log with the given numero_arquivo: computes the zoom
        /// intervals, clears and refills every series, fixes both axis ranges and resets the zoom
        /// to the whole log.
        /// </summary>
        private void LoadGrafico(int numero_arquivo)
        {
            chartRegistro.Visible = false;

            escala_count = 0;

            escalas = new List<double>();

            // Divides the number of readings in this log by 1000 to get the length used for the
            // first zoom interval.
            double totalseconds = (registro.leituras.Where(value => value.numero_arquivo == numero_arquivo).Count() / 1000.0f);

            // For logs longer than 0.3 the intervals halve until they drop below 0.15: 3200
            // readings give 3.2, 1.6, 0.8, 0.4 and 0.2, which is five zoom levels.
            if (totalseconds > 0.3)
            {
                while (totalseconds >= 0.15)
                {
                    escalas.Add(totalseconds);
                    totalseconds /= 2;
                }
            } 
            else
            {
                // Short logs of 0.3 or less always get the same three intervals, 1, 0.5 and 0.25.
                escalas.Add(1);
                escalas.Add(0.5);
                escalas.Add(0.25);
            }

            

            // Points are cleared on every series, including the time series, and the line width
            // drops from the designer's 4 to 2.
            for(int i = 0; i < chartRegistro.Series.Count; i++)
            {
                chartRegistro.Series[i].Points.Clear();
                chartRegistro.Series[i].BorderWidth = 2;
            }

            //Config Axis X
            chartRegistro.Series[0].XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
            // X values are dates on day one of year one, so the axis labels show only minutes,
            // seconds and milliseconds, such as 01:23:400.
            chartRegistro.ChartAreas[0].AxisX.LabelStyle.Format = "mm:ss:fff";
            chartRegistro.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;

            chartRegistro.ChartAreas[0].AxisX.Interval = escalas[escala_count];

            // The X axis starts at one second on that day rather than at zero.
            chartRegistro.ChartAreas[0].AxisX.Minimum = new DateTime(01, 01, 01, 0, 0, 1).ToOADate();

            // The axis end and the total time label both come from the last reading of this log in
            // list order.
            var maximoLeitura = registro.leituras.Where(x => x.numero_arquivo == numero_arquivo).Last();

            chartRegistro.ChartAreas[0].AxisX.Maximum = maximoLeitura.tempo_formatado.ToOADate();

            //Config Axis Y
            chartRegistro.ChartAreas[0].AxisY.Minimum = -50;
            // The Y range is fixed from -50 to 100 for all series, and the multipliers and
            // divisors in the loop below bring the sensor values onto this one shared scale.
            chartRegistro.ChartAreas[0].AxisY.Maximum = 100;
            
            chartRegistro.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartRegistro.ChartAreas[0].AxisX.ScrollBar.BackColor = Color.White;
            chartRegistro.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            // Starting value that the zoom steps in chartRegistro_MouseWheel raise or lower by 2.
            chartRegistro.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 10;
            chartRegistro.ChartAreas[0].AxisY.ScaleBreakStyle.Enabled = false;

            // The current time label starts at zero until the cursor moves over the new chart.
            lblTempoAtual.Text = "00:00:000";
            lblTempoTotal.Text = maximoLeitura.tempo_formatado.ToString("mm:ss:fff");


            // Each reading adds one point to every series at its tempo_formatado, so all series
            // share the same X positions.
            foreach (var leitura in registro.leituras.Where(value => value.numero_arquivo == numero_arquivo))
            {
                chartRegistro.Series["SeriesAtuadorLentaPWM"].Points.AddXY(leitura.tempo_formatado, leitura.atuador_lenta_pwm);
                chartRegistro.Series["SeriesAvanco"].Points.AddXY(leitura.tempo_formatado, leitura.avanco);
                chartRegistro.Series["SeriesBateria"].Points.AddXY(leitura.tempo_formatado, leitura.bateria_vcc);
                chartRegistro.Series["SeriesCorrecaoAvanco"].Points.AddXY(leitura.tempo_formatado, leitura.correcao_avanco);
                chartRegistro.Series["SeriesCorrecaoSonda"].Points.AddXY(leitura.tempo_formatado, leitura.correcao_sonda);
                chartRegistro.Series["SeriesCorrecaoTIGraus"].Points.AddXY(leitura.tempo_formatado, leitura.correcao_ti_temperatura);
                // On/off input is multiplied by 80, so 1 plots at 80; lambda factor is multiplied
                // by 40, so 1.00 plots at 40; pressures are multiplied by 8, so 2.5 bar plots at
                // 20.
                chartRegistro.Series["SeriesEntradaOnOff"].Points.AddXY(leitura.tempo_formatado, leitura.entrada_on_off * 80);
                chartRegistro.Series["SeriesFatorLambda"].Points.AddXY(leitura.tempo_formatado, leitura.fator_lambda * 40);
                chartRegistro.Series["SeriesPressaoAdmissao"].Points.AddXY(leitura.tempo_formatado, leitura.pressao_admissao * 8);
                chartRegistro.Series["SeriesPressaoAuxiliar"].Points.AddXY(leitura.tempo_formatado, leitura.pressao_auxiliar * 8);
                chartRegistro.Series["SeriesPressaoCombustivel"].Points.AddXY(leitura.tempo_formatado, leitura.pressao_combustivel * 8);
                chartRegistro.Series["SeriesPressaoOleo"].Points.AddXY(leitura.tempo_formatado, leitura.pressao_oleo * 8);
                // Rotation is divided by 100, so 3000 RPM plots at 30; water temperature is
                // divided by 1.25, so 90 plots at 72; injection times are multiplied by 3; speed
                // is divided by 3, so 120 km/h plots at 40.
                chartRegistro.Series["SeriesRotacao"].Points.AddXY(leitura.tempo_formatado, leitura.rotacao / 100);
                chartRegistro.Series["SeriesTemperatura"].Points.AddXY(leitura.tempo_formatado, leitura.temperatura_agua / 1.25f);
                chartRegistro.Series["SeriesTIB1"].Points.AddXY(leitura.tempo_formatado, leitura.ti_b1 * 3);
                chartRegistro.Series["SeriesTIB2"].Points.AddXY(leitura.tempo_formatado, leitura.ti_b2 * 3);
                chartRegistro.Series["SeriesTPS"].Points.AddXY(leitura.tempo_formatado, leitura.tps);
                chartRegistro.Series["SeriesVelocidade"].Points.AddXY(leitura.tempo_formatado, leitura.velocidade / 3);
                chartRegistro.Series["SeriesTempo"].Points.AddXY(leitura.tempo_formatado, leitura.tempo);
            }

            // Clears any zoom left from the previous log, matching escala_count being reset to 0
            // above.
            chartRegistro.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            ShowHideSeries();

            chartRegistro.Visible = true;
        }

        /// <summary>
        /// Loads a saved JSON file of readings, the format both save buttons write, and lists its
        /// logs as labels.
        /// </summary>
        private void btnAbrirArquivo_Click(object sender, EventArgs e)
        {
            open_file_dialog.InitialDirectory = Directory.GetCurrentDirectory();

            if (open_file_dialog.ShowDialog() == DialogResult.OK)
            {
                // Cleared before loading, so a failed load leaves no log selected and click
                // zooming stays off.
                ultima_leitura_selecionada = 0;

                try
                {
                    string fileData = File.ReadAllText(open_file_dialog.FileName);
                    registro = new Registro();

                    // The file must hold a JSON array of readings; a malformed file throws and
                    // ends in the error message below.
                    registro.leituras = JsonConvert.DeserializeObject<List<Leitura>>(fileData);
                    // Readings with a numero_arquivo of zero or below are dropped and never get a
                    // label.
                    registro.leituras = registro.leituras.Where(value => value.numero_arquivo > 0).ToList();
                    lblLeitura.Text = "ARQUIVO: " + Path.GetFileName(open_file_dialog.FileName);

                    // Builds the log labels and selects the last one, which also draws its chart.
                    CriarBotaoLeituras();
                }
                catch(Exception x)
                {
                    HardwareLibrary.InformaErro("Ocorreu um erro para carregar o arquivo selecionado.\n\n" + x.Message);
                }
            }

            BringToFront();
            Activate();
        }

        /// <summary>
        /// Moves the vertical cursor with the mouse, shows the time under it, and fills the side
        /// labels from the reading of the selected log at that time; any exception during this is
        /// ignored.
        /// </summary>
        private void chartRegistro_MouseMove(object sender, MouseEventArgs e)
        {
            chartRegistro.ChartAreas[0].CursorX.Interval = 0;
            chartRegistro.ChartAreas[0].CursorY.Interval = 0;

            // Series 0 is the time series, the first added in the designer, so this skips all work
            // until a log has been plotted.
            if (chartRegistro.Series[0].Points.Count > 0)
            {
                double dblXValue;

                try
                {
                    // The pixel position becomes an X value, which is an OLE Automation date like
                    // the ones LoadGrafico plots.
                    dblXValue = chartRegistro.ChartAreas[0].AxisX.PixelPositionToValue(e.Location.X);
                    var eventLocation = new System.Drawing.Point(e.X, e.Y);
                    
                    chartRegistro.ChartAreas[0].CursorX.SetCursorPixelPosition(eventLocation, true);

                    // The time is rebuilt from hours, minutes and seconds, and milliseconds are
                    // cut to whole hundreds: 345 ms becomes "3" plus "00", so 300 ms, and any
                    // value under 100 becomes 0.
                    DateTime temp = DateTime.FromOADate(dblXValue);
                    DateTime time = new DateTime();

                    time = time.AddHours(temp.Hour);
                    time = time.AddMinutes(temp.Minute);
                    time = time.AddSeconds(temp.Second);

                    string milisseconds = string.Empty;

                    if (temp.Millisecond < 100)
                        milisseconds = "000";
                    else
                        milisseconds = temp.Millisecond.ToString()[0] + "00";

                    time = time.AddMilliseconds(double.Parse(milisseconds));

                    // The time label is only updated while the cursor is within the axis maximum
                    // set by LoadGrafico.
                    if (time.ToOADate() <= chartRegistro.ChartAreas[0].AxisX.Maximum)
                    {
                        lblTempoAtual.Text = time.ToString("mm:ss:fff");
                        lblTempoAtual.Update();
                    }


                    // The side labels only refresh when the rounded time differs from the reading
                    // already shown.
                    if (leitura_chart.tempo_formatado != time)
                    {
                        // Readings match only when their tempo_formatado equals the rounded time
                        // exactly, so the labels update only on readings that lie on a whole 100
                        // ms step.
                        foreach (var item in registro.leituras.Where(value => value.numero_arquivo == ultima_leitura_selecionada && value.tempo_formatado == time))
                        {
                            leitura_chart = item;

                            lblAtuadorLentaPWM.Text = item.atuador_lenta_pwm.ToString() + "%";
                            lblAvanco.Text = item.avanco.ToString() + "º";
                            lblBateria.Text = item.bateria_vcc.ToString("N1").Replace(",", ".") + " Vcc";
                            lblCorrecaoAvanco.Text = item.correcao_avanco.ToString() + "º";
                            lblCorrecaoSonda.Text = item.correcao_sonda.ToString() + "%";
                            lblCorrecaoTIGraus.Text = item.correcao_ti_temperatura.ToString() + "%";
                            lblEntradaOnOff.Text = item.entrada_on_off.ToString() + "D";
                            lblFatorLambda.Text = item.fator_lambda.ToString("N2").Replace(",", ".") + " L";
                            lblPressaoAdmissao.Text = item.pressao_admissao.ToString("N2").Replace(",", ".") + "bar";
                            lblPressaoAuxiliar.Text = item.pressao_auxiliar.ToString("N1").Replace(",", ".") + "bar";
                            lblPressaoCombustivel.Text = item.pressao_combustivel.ToString("N1").Replace(",", ".") + "bar";

                            lblPressaoOleo.Text = item.pressao_oleo.ToString("N1").Replace(",", ".") + "bar";
                            lblRotacao.Text = item.rotacao.ToString() + " RPM";
                            lblTemperatura.Text = item.temperatura_agua.ToString("00") + "ºC";
                            lblTIB1.Text = item.b1_perc_abertura.ToString("N1").Replace(",", ".") + "% " + item.ti_b1.ToString("N1").Replace(",", ".") + "mS";
                            lblTIB2.Text = item.b2_perc_abertura.ToString("N1").Replace(",", ".") + "% " + item.ti_b2.ToString("N1").Replace(",", ".") + "mS";
                            lblTPS.Text = item.tps.ToString() + "%";
                            lblVelocidade.Text = item.velocidade.ToString() + "km/h";
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Replaces the log labels with one per distinct numero_arquivo in registro, in order of
        /// first appearance, each carrying its number in Tag, then selects the last label created
        /// as if it were clicked.
        /// </summary>
        private void CriarBotaoLeituras()
        {
            pnlArquivos.Controls.Clear();

            // Distinct keeps the first occurrence order, so labels follow the order the logs
            // appear in the readings list.
            foreach (var item in registro.leituras.Select(value => value.numero_arquivo).Distinct().ToList())
            {
                var btn = new Label()
                {
                    BackColor = BackColor, ForeColor = Color.White, Cursor = Cursors.Hand, Font = new System.Drawing.Font("Courier New", 14F),
                    TextAlign = ContentAlignment.MiddleCenter, Text = item.ToString(), Tag = item, Width = 50, AutoSize = false,
                };
                btn.Click += EventoBotaoLeitura;
                pnlArquivos.Controls.Add(btn);
            }

            // Passing the last label to the click handler draws that log straight away without a
            // click.
            if (pnlArquivos.Controls[pnlArquivos.Controls.Count - 1] is Label lbl)
            {
                EventoBotaoLeitura(lbl, null);
            }
        }

        /// <summary>
        /// Selects a log: stores its number, greys its label after clearing the highlight on all
        /// others, then rebuilds the chart from it.
        /// </summary>
        private void EventoBotaoLeitura(object sender, EventArgs e)
        {
            // Set before LoadGrafico, because MouseMove, F3 saving and the G grid all filter
            // readings by this number.
            ultima_leitura_selecionada = (int)(sender as Label).Tag;

            for (int i = 0; i < pnlArquivos.Controls.Count; i++)
            {
                if (pnlArquivos.Controls[i] is Label lbl)
                {
                    lbl.BackColor = BackColor;
                }
            }

            (sender as Label).BackColor = Color.Gray;
            LoadGrafico((int)(sender as Label).Tag);
        }

        /// <summary>
        /// After a confirmation, reads all logs stored on the device over USB and replaces whatever
        /// was loaded before.
        /// </summary>
        private void btnLerDataLogger_Click(object sender, EventArgs e)
        {
            if (HardwareLibrary.Pergunta(null, "Confirma a leitura ?"))
            {
                ShowWaitWindow("Aguarde, leitura de dados em andamento...");
                ultima_leitura_selecionada = 0;

                // A null result skips the load without any message, while an empty list reports
                // that the device holds no logs.
                var leitura_hoje = USB_Comunicacao.Get_request_data();

                if(leitura_hoje != null)
                {
                    if (leitura_hoje.Count > 0)
                    {
                        registro = new Registro();
                        // numero_registros records how many distinct logs the device returned.
                        registro.numero_registros = leitura_hoje.Select(value => value.numero_arquivo).Distinct().Count();
                        registro.leituras = leitura_hoje;

                        pnlArquivos.Controls.Clear();
                        lblLeitura.Text = "LEITURA ATUAL DATALOGGER";

                        CriarBotaoLeituras();
                    }
                    else
                    {
                        HardwareLibrary.InformaErro("Não há registros no DataLogger !");
                    }
                }             
                // Runs only on the confirmed path, where ShowWaitWindow was called earlier in this
                // handler.
                HideWaitWindow();
            }

            BringToFront();
            Activate();
        }

        /// <summary>
        /// After confirmation asks the device to erase all its logs; any exception is reported as
        /// the logger not being connected, and data already loaded in this window is kept.
        /// </summary>
        private void btnZerarLogger_Click(object sender, EventArgs e)
        {
            if(HardwareLibrary.Pergunta(null, "Todos os dados do DataLogger serão excluídos, confirma exclusão ?"))
            {
                try
                {
                    USB_Comunicacao.clear_data_logger();
                    HardwareLibrary.Informa("DataLogger limpo com sucesso !");
                }
                catch
                {
                    HardwareLibrary.InformaErro("DataLogger não está conectado !");
                }
            }

            BringToFront();
            Activate();
        }

        /// <summary>
        /// Saves every loaded reading from all logs as one indented JSON array, which
        /// btnAbrirArquivo_Click can read back; nothing happens when no readings are loaded.
        /// </summary>
        private void btnSalvarTodos_Click(object sender, EventArgs e)
        {
            if (registro != null)
            {
                if (registro.leituras.Count() > 0)
                {
                    save_file_dialog.InitialDirectory = Directory.GetCurrentDirectory();
                    save_file_dialog.FileName = string.Empty;

                    if (save_file_dialog.ShowDialog() == DialogResult.OK)
                    {
                        // An existing file at the chosen path is overwritten.
                        File.WriteAllText(save_file_dialog.FileName, JsonConvert.SerializeObject(registro.leituras, Formatting.Indented));
                        HardwareLibrary.Informa("Arquivo salvo com sucesso !");
                    }
                }
            }

            BringToFront();
            Activate();
        }

        /// <summary>
        /// Marks that the scroll bar was clicked, so chartRegistro_MouseDown skips the zoom for
        /// that click.
        /// </summary>
        private void chartRegistro_AxisScrollBarClicked(object sender, System.Windows.Forms.DataVisualization.Charting.ScrollBarEventArgs e)
        {
            scroll_bar_change = true;
        }

        /// <summary>
        /// Keyboard shortcuts; KeyPreview is set in the designer, so the form receives these keys
        /// even when a child control has focus.
        /// </summary>
        private void frmPrincipal_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    //F1 - Ler Logger
                case Keys.F1:
                    btnLerDataLogger.PerformClick();
                    break;
                    //F2 - Abrir Arquivo
                case Keys.F2:
                    btnAbrirArquivo.PerformClick();
                    break;
                    //F3 - Salvar Leitura
                case Keys.F3:
                    btnSalvarArquivo.PerformClick();
                    break;
                    //F4 - Salvar Todas Leitura
                case Keys.F4:
                    btnSalvarTodos.PerformClick();
                    break;
                    //F5 - Abrir Configuração
                case Keys.F5:
                    btnConfiguracoes.PerformClick();
                    break;
                //F10 - Limpar DataLogger
                case Keys.F10:
                    btnZerarLogger.PerformClick();
                    break;
                //F11 - Verificar Atualização
                case Keys.F11:
                    btnVerificarAtualizacao.PerformClick();
                    break;
                //F12 - Atualizar Firmware
                case Keys.F12:
                    btnAtualizarFirmware.PerformClick();
                    break;
                //R - Reiniciar Programa
                case Keys.R:
                    // R restarts the application, discarding any loaded readings that were not
                    // saved.
                    Application.Restart();
                    break;
                //G - Abrir grid
                case Keys.G:
                    // G opens a grid with the selected log's readings, only once a log is
                    // selected.
                    if (ultima_leitura_selecionada > 0)
                    {
                        var leitura_atual = registro.leituras.Where(value => value.numero_arquivo == ultima_leitura_selecionada).ToList();
                        new frmGrid { GridAnalise = { DataSource = leitura_atual } }.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// Downloads versoes.txt from the configured update site, compares its firmware and program
        /// versions with config.ini and the running assembly, downloads newer files, and restarts
        /// the application when anything was updated.
        /// </summary>
        private void btnVerificarAtualizacao_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ShowWaitWindow("Aguarde, verificando versões...");

            string site = Settings.Default.site_atualizacao;
            bool atualizado = false;

            try
            {
                //Faz Request
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // The file name is appended directly to the site setting, so that setting has to
                // end with a path separator.
                WebRequest wrGETURL = WebRequest.Create(site + "versoes.txt");

                //REMOVER CACHE
                wrGETURL.Headers.Add("Cache-Control", "no-cache");
                wrGETURL.Headers.Add("Cache-Control", "no-store");
                //Faz cache de 0s tambem limpa no browser
                wrGETURL.Headers.Add("Cache-Control", "max-age=1");
                //Faz cache de 0s tambem limpa no browser
                wrGETURL.Headers.Add("Cache-Control", "s-maxage=1");
                //Mantém compatibilidade de cliente antigos
                wrGETURL.Headers.Add("Pragma", "no-cache");
                wrGETURL.Headers.Add("Expires", "-1");

                // The response is read whole, line breaks become commas and the text is split on
                // commas; entry 1 is then read as the program version and entry 3 as the firmware
                // version.
                using (WebResponse objResposta = wrGETURL.GetResponse())
                {
                    Stream objStream = objResposta.GetResponseStream();
                    string[] strConteudo = new StreamReader(objStream).ReadToEnd().Replace("\r\n", ",").Split(',');
                    objStream.Close();
                    objResposta.Close();

                    int aux;
                    Version verServidor;
                    Version verAtual;

                    //Verifica se existe arquivo, caso contrário usa as versões originais
                    string path = path_aplicacao + @"config.ini";

                    // Without config.ini no comparison runs and the check ends by reporting that
                    // no updates are available.
                    if (File.Exists(path))
                    {
                        string[] strArquivoVersao = File.ReadAllLines(path);

                        // Version text is whatever follows the first "=": for
                        // "VERSAO_ATUAL_FW=2.26" the "=" is at index 15, so aux is 16 and the text
                        // is "2.26".
                        aux = strConteudo[3].IndexOf(@"=", 0) + 1;
                        verServidor = new Version(strConteudo[3].Substring(aux, strConteudo[3].Length - aux));

                        aux = strArquivoVersao[1].IndexOf(@"=", 0) + 1;
                        verAtual = new Version(strArquivoVersao[1].Substring(aux, strArquivoVersao[1].Length - aux));

                        // Version compares each part as a number, so 1.10 counts as newer than
                        // 1.9.
                        if (verServidor > verAtual)
                        {
                            WebClient webClientFW = new WebClient();
                            // The new firmware image is saved as DLWB_v followed by the server
                            // version and .bin inside the DFU folder next to the executable; a
                            // failed download throws to the outer catch before config.ini is
                            // changed.
                            webClientFW.DownloadFile(site + @"DLWB_v" + strConteudo[3].Substring(aux, strConteudo[3].Length - aux) + ".bin", path_aplicacao + @"DFU\\DLWB_v" + strConteudo[3].Substring(aux, strConteudo[3].Length - aux) + ".bin");
                            strArquivoVersao[1] = strConteudo[3];
                            File.WriteAllLines(path, strArquivoVersao);
                            atualizado = true;
                        }

                        var objVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

                        aux = strConteudo[1].IndexOf(@"=", 0) + 1;
                        verServidor = new Version(strConteudo[1].Substring(aux, strConteudo[1].Length - aux));
                        verAtual = objVer;

                        if (verServidor > verAtual)
                        {
                            string path_exe = Assembly.GetEntryAssembly().Location;

                            string uppath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); //Localização
                            uppath = uppath + @"\" + Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location); //Nome sem exe
                            uppath = uppath + "_" + objVer.ToString().Trim().Replace(".", "-") + ".exe";

                            // The old executable is moved away first so the download can be
                            // written to its original path.
                            File.Move(path_exe, uppath);

                            WebClient webClientSoft = new WebClient();
                            // If the download fails, the backup is moved back to the original name
                            // and the exception is rethrown to the outer catch.
                            try
                            {
                                webClientSoft.DownloadFile(site + @"HardwareDataLogger.exe", path_exe);
                            }
                            catch
                            {
                                //Devolve o executável renomeado
                                File.Delete(path_exe);
                                File.Move(uppath, path_exe);
                                throw;
                            }

                            strArquivoVersao[3] = strConteudo[1];
                            File.WriteAllLines(path, strArquivoVersao);
                            atualizado = true;
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the whole check, whether network, parsing, indexing or file
                // access, shows one generic message and returns without restarting.
                HideWaitWindow();
                atualizado = false;
                HardwareLibrary.InformaErro("Não foi possível realizar a operação, tente novamente mais tarde!");
                Cursor = Cursors.Default;
                return;
            }

            Cursor = Cursors.Default;
            HideWaitWindow();

            // A restart follows only when at least one download succeeded.
            if (atualizado)
            {
                HardwareLibrary.Informa("Atualização realizada com sucesso!", true);
                Application.Restart();
            }
            else
            {
                HardwareLibrary.Informa("Não há novas atualizações disponíveis!", true);
            }
        }

        /// <summary>
        /// Opens the firmware update window modally; all of its work happens in that form.
        /// </summary>
        private void btnAtualizarFirmware_Click(object sender, EventArgs e)
        {
            var frmFirmware = new frmAtualizarFirmware();
            frmFirmware.ShowDialog();
        }

        /// <summary>
        /// Saves only the readings of the selected log as an indented JSON array; nothing happens
        /// when no log is selected.
        /// </summary>
        private void btnSalvarArquivo_Click(object sender, EventArgs e)
        {
            if (ultima_leitura_selecionada > 0)
            {
                save_file_dialog.InitialDirectory = Directory.GetCurrentDirectory();
                // The suggested file name is leitura_ followed by the log number, such as
                // leitura_3.
                save_file_dialog.FileName = "leitura_" + ultima_leitura_selecionada.ToString();

                if (save_file_dialog.ShowDialog() == DialogResult.OK)
                {
                    // The saved array holds only readings whose numero_arquivo is the selected
                    // log, so reopening the file shows a single log label.
                    var leitura_atual = registro.leituras.Where(value => value.numero_arquivo == ultima_leitura_selecionada).ToList();
                    File.WriteAllText(save_file_dialog.FileName, JsonConvert.SerializeObject(leitura_atual, Formatting.Indented));
                    HardwareLibrary.Informa("Arquivo salvo com sucesso !");
                }
            }

            BringToFront();
            Activate();
        }

        /// <summary>
        /// Window remembered for one zoom level, keyed by escala_id, which matches escala_count at
        /// the time of the zoom-in.
        /// </summary>
        internal class Zoom_Grafico
        {
            public int escala_id { get; set; }
            public double posXStart { get; set; }
            public double posXFinish { get; set; }
            public double posYStart { get; set; }
            public double posYFinish { get; set; }
        }
    }
}
