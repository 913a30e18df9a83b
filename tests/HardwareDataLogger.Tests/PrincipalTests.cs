/*
 * Covers the main window's key commands and its chart. Most tests fill the logger memory with
 * records from Usuario.Registro, open frmPrincipal and press keys through Usuario.Tecla inside
 * Usuario.Executa. They then read the window's private controls by reflection: the run buttons in
 * pnlArquivos, the labels and the chart. F1 reads the logger, F10 clears it, F3 and F4 save .hdr
 * files, F2 opens one and G shows a table, while the mouse handlers drive the chart.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace HardwareDataLogger.Tests
{
    public class PrincipalTests
    {
        /// <summary>
        /// Two runs, with times in tenths: run 1 at 1.0 s and 1.1 s, and run 2 at 1.0, 1.1 and 1.2
        /// s. The RPM values differ so a label shows which run a value came from, and run 2's 1.1 s
        /// record carries -56 hundredths of bar of intake pressure.
        /// </summary>
        static readonly byte[][] duas_leituras =
        {
            Usuario.Registro(1, 10, 1000), Usuario.Registro(1, 11, 1100),
            Usuario.Registro(2, 10, 2000), Usuario.Registro(2, 11, 2100, -56), Usuario.Registro(2, 12, 2200)
        };

        static string[] Botoes(frmPrincipal tela)
        {
            // Gives one button per run, labelled with its run number.
            return Usuario.Campo<FlowLayoutPanel>(tela, "pnlArquivos").Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        static string Texto(frmPrincipal tela, string label)
        {
            return Usuario.Campo<Label>(tela, label).Text;
        }

        [Fact]
        public void Inicio_mostra_as_versoes_e_grava_o_config_ini()
        {
            Usuario.Memoria();
            // Without config.ini, the program must show the versions and write the file itself;
            // firmware 2.26 is what the fresh logger reports.
            File.Delete(Usuario.path_aplicacao + "config.ini");
            using (var tela = Usuario.AbrePrograma())
            {
                Assert.Equal("Versão Software: 2.0.0.8", Texto(tela, "lblVersaoSoftware"));
                Assert.Equal("Versão Firmware: 2.26", Texto(tela, "lblVersaoFirmware"));
            }
            Assert.Equal(new[] { "[DATALOGGERUPDATE]", "VERSAO_ATUAL_FW=2.26", "[DATALOGGER]", "VERSAO_ATUAL_SW=2.0.0.8" },
                File.ReadAllLines(Usuario.path_aplicacao + "config.ini"));
        }

        [Fact]
        public void F1_le_as_leituras_do_logger_e_mostra_a_ultima()
        {
            Usuario.Memoria(duas_leituras);
            using (var tela = Usuario.AbrePrograma())
            {
                Assert.Equal(new[] { "Confirma a leitura ?" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F1)));
                // The last run is shown: its final record at 12 tenths gives 00:01:200, and its
                // three records give three chart points.
                Assert.Equal(new[] { "1", "2" }, Botoes(tela));
                Assert.Equal("LEITURA ATUAL DATALOGGER", Texto(tela, "lblLeitura"));
                Assert.Equal("00:01:200", Texto(tela, "lblTempoTotal"));
                Assert.Equal(3, Usuario.Campo<Chart>(tela, "chartRegistro").Series["SeriesRotacao"].Points.Count);
            }
        }

        [Fact]
        public void F1_e_F10_logger_limpo_nao_tem_registros()
        {
            // The records are present before F10, so the empty result after it shows that the
            // logger was cleared.
            Usuario.Memoria(duas_leituras);
            using (var tela = Usuario.AbrePrograma())
            {
                Assert.Equal(new[] { "Todos os dados do DataLogger serão excluídos, confirma exclusão ?", "DataLogger limpo com sucesso !" },
                    Usuario.Executa(() => Usuario.Tecla(tela, Keys.F10)));
                // After clearing, F1 still asks for confirmation and then reports that there are
                // no records.
                Assert.Equal(new[] { "Confirma a leitura ?", "Não há registros no DataLogger !" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F1)));
                Assert.Empty(Botoes(tela));
            }
        }

        [Fact]
        public void F1_e_F10_com_o_logger_desligado_nao_leem_nem_limpam()
        {
            Usuario.SemLogger();
            using (var tela = Usuario.AbrePrograma())
            {
                // Without a logger, F1 shows only the confirmation, with no error message, and
                // adds no buttons.
                Assert.Equal(new[] { "Confirma a leitura ?" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F1)));
                Assert.Empty(Botoes(tela));
                Assert.Equal(new[] { "Todos os dados do DataLogger serão excluídos, confirma exclusão ?", "DataLogger não está conectado !" },
                    Usuario.Executa(() => Usuario.Tecla(tela, Keys.F10)));
            }
        }

        [Fact]
        public void F3_e_F4_salvam_arquivos_hdr_que_F2_abre()
        {
            Usuario.Memoria(duas_leituras);
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            using (var tela = Usuario.AbrePrograma())
            {
                // F1 selects run 2, so F3 saves that run and F4 saves both runs.
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F1));
                Assert.Equal(new[] { "Arquivo salvo com sucesso !" },
                    Usuario.Executa(() => Usuario.Tecla(tela, Keys.F3), d => Usuario.EscolheArquivo(d, Path.Combine(pasta, "leitura_2.hdr"))));
                Assert.Equal(new[] { "Arquivo salvo com sucesso !" },
                    Usuario.Executa(() => Usuario.Tecla(tela, Keys.F4), d => Usuario.EscolheArquivo(d, Path.Combine(pasta, "todas.hdr"))));
            }
            // A second program instance shows that the files alone carry the readings.
            using (var tela = Usuario.AbrePrograma())
            {
                // Opening a valid file raises no message box.
                Assert.Empty(Usuario.Executa(() => Usuario.Tecla(tela, Keys.F2), d => Usuario.EscolheArquivo(d, Path.Combine(pasta, "todas.hdr"))));
                Assert.Equal(new[] { "1", "2" }, Botoes(tela));
                Assert.Equal("ARQUIVO: todas.hdr", Texto(tela, "lblLeitura"));

                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F2), d => Usuario.EscolheArquivo(d, Path.Combine(pasta, "leitura_2.hdr")));
                // The file saved by F3 holds only run 2.
                Assert.Equal(new[] { "2" }, Botoes(tela));
                Assert.Equal("00:01:200", Texto(tela, "lblTempoTotal"));
            }
        }

        [Fact]
        public void F2_arquivo_sem_leituras_mostra_erro_e_o_programa_segue()
        {
            Usuario.Memoria();
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hdr");
            // A file holding only [] has no readings; the load error is reported and the window
            // stays open.
            File.WriteAllText(arquivo, "[]");
            using (var tela = Usuario.AbrePrograma())
            {
                var mensagens = Usuario.Executa(() => Usuario.Tecla(tela, Keys.F2), d => Usuario.EscolheArquivo(d, arquivo));
                Assert.StartsWith("Ocorreu um erro para carregar o arquivo selecionado.", Assert.Single(mensagens));
                Assert.True(tela.Visible);
            }
        }

        [Fact]
        public void Grafico_mostra_e_esconde_series_amplia_e_segue_o_mouse()
        {
            Usuario.Memoria(duas_leituras);
            using (var tela = Usuario.AbrePrograma())
            {
                var grafico = Usuario.Campo<Chart>(tela, "chartRegistro");
                // the wheel before any reading leaves the chart shown
                Usuario.Chama(tela, "chartRegistro_MouseWheel", grafico, new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
                Assert.True(grafico.Visible);
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F1));
                var eixo = grafico.ChartAreas[0].AxisX;
                Action<double> passa_o_mouse = segundos =>
                {
                    // Finds the first pixel whose axis value, read as an OLE date, has reached the
                    // wanted second; First throws if no pixel does.
                    int x = Enumerable.Range(0, grafico.Width).First(p => DateTime.FromOADate(eixo.PixelPositionToValue(p)).TimeOfDay.TotalSeconds >= segundos);
                    Usuario.Chama(tela, "chartRegistro_MouseMove", grafico, new MouseEventArgs(MouseButtons.None, 0, x, grafico.Height / 2, 0));
                };

                // the run picked shows its own readings, not the other run's at the same time
                var botoes = Usuario.Campo<FlowLayoutPanel>(tela, "pnlArquivos").Controls;
                // Selects run 1: both runs have a record at 1.0 s, and the label must show run 1's
                // 1000, not run 2's 2000.
                Usuario.Chama(tela, "EventoBotaoLeitura", botoes[0], EventArgs.Empty);
                passa_o_mouse(1.0);
                Assert.Equal("1000 RPM", Texto(tela, "lblRotacao"));
                Usuario.Chama(tela, "EventoBotaoLeitura", botoes[1], EventArgs.Empty);

                // The checkbox toggles the series' Enabled flag directly, with no other call.
                Usuario.Campo<CheckBox>(tela, "chkRotacao").Checked = false;
                Assert.False(grafico.Series["SeriesRotacao"].Enabled);
                Usuario.Campo<CheckBox>(tela, "chkRotacao").Checked = true;
                Assert.True(grafico.Series["SeriesRotacao"].Enabled);

                // Width of the visible time range before any zoom.
                double inteiro = eixo.ScaleView.ViewMaximum - eixo.ScaleView.ViewMinimum;
                int meio = grafico.Width / 2;
                // A left click zooms in around that point and narrows the range.
                Usuario.Chama(tela, "chartRegistro_MouseDown", grafico, new MouseEventArgs(MouseButtons.Left, 1, meio, grafico.Height / 2, 0));
                Assert.True(eixo.ScaleView.ViewMaximum - eixo.ScaleView.ViewMinimum < inteiro);
                // One wheel step down restores the full range, compared to nine decimal places.
                Usuario.Chama(tela, "chartRegistro_MouseWheel", grafico, new MouseEventArgs(MouseButtons.None, 0, meio, grafico.Height / 2, -120));
                Assert.Equal(inteiro, eixo.ScaleView.ViewMaximum - eixo.ScaleView.ViewMinimum, 9);

                // Run 2 is selected again, so its 1.1 s record supplies the time, the RPM and the
                // -0.56 bar pressure.
                passa_o_mouse(1.1);
                Assert.Equal("00:01:100", Texto(tela, "lblTempoAtual"));
                Assert.Equal("2100 RPM", Texto(tela, "lblRotacao"));
                Assert.Equal("-0.56bar", Texto(tela, "lblPressaoAdmissao"));
            }
        }

        [Fact]
        public void G_mostra_as_leituras_do_arquivo_numa_tabela()
        {
            Usuario.Memoria(duas_leituras);
            using (var tela = Usuario.AbrePrograma())
            {
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F1));
                DataGridView tabela = null;
                int linhas = 0, colunas = 0;
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.G), d =>
                {
                    tabela = ((frmGrid)d).GridAnalise;
                    linhas = tabela.Rows.Count;
                    colunas = tabela.Columns.Count;
                    d.Close();
                });
                // Three rows for run 2's three records, and one column for each public property of
                // Leitura.
                Assert.Equal(3, linhas);
                Assert.Equal(typeof(Leitura).GetProperties().Length, colunas);
                Assert.True(tabela.ReadOnly);
            }
        }
    }
}
