/*
 * Checks the settings dialog opened by F5 and its field formatting. For each F5 press,
 * Usuario.Executa hands the frmConfiguracoes to a callback that reads or edits its fields and
 * calls its send and close handlers. Because reopening the dialog shows what the logger holds, a
 * second F5 press checks each send. The culture is switched so that values are checked under both
 * the comma and the dot decimal separator.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HardwareDataLogger.Tests
{
    public class ConfiguracoesTests
    {
        [Fact]
        public void F5_mostra_as_configuracoes_do_logger_e_envia_as_alteradas()
        {
            Usuario.Memoria();
            using (var tela = Usuario.AbrePrograma())
            {
                string lido = null;
                var mensagens = Usuario.Executa(() => Usuario.Tecla(tela, Keys.F5), d =>
                {
                    var configuracoes = (frmConfiguracoes)d;
                    // A fresh memory gives these defaults; decimal fields show two places and RPM
                    // shows none.
                    lido = configuracoes.txtCombMinSensorV.Text + " " + configuracoes.txtCombMaxBar.Text + " " + configuracoes.txtVelocPerimetro.Text + " " + configuracoes.txtRPM.Text;
                    configuracoes.txtCombMaxBar.Text = "12.50";
                    configuracoes.txtOleoMinSensorV.Text = "0.75";
                    configuracoes.txtRPM.Text = "4200";
                    Usuario.Chama(configuracoes, "btnEnviar_Click", configuracoes, EventArgs.Empty);
                    Usuario.Chama(configuracoes, "btnFechar_Click", configuracoes, EventArgs.Empty);
                });
                Assert.Equal("0.50 10.00 1.85 3000", lido);
                Assert.Equal(new[] { "Confirma o envio das configurações ?", "Configurações enviadas com sucesso !" }, mensagens);
                // After a send, the program's static configuracoes already carries the new values.
                Assert.Equal(12.5, frmPrincipal.configuracoes.pressao_comb_max_sensor_bar);
                Assert.Equal(0.75, frmPrincipal.configuracoes.pressao_oleo_min_sensor_v);

                // Reopening reads the values back from the logger and formats them again.
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F5), d =>
                {
                    var configuracoes = (frmConfiguracoes)d;
                    lido = configuracoes.txtCombMaxBar.Text + " " + configuracoes.txtOleoMinSensorV.Text + " " + configuracoes.txtRPM.Text;
                    d.Close();
                });
                Assert.Equal("12.50 0.75 4200", lido);

                // where the machine writes decimals with a dot, the logger gets the same values
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // Usuario.Memoria had set pt-BR, so the first send ran under a comma culture and
                // this one runs under a dot culture; the read-back must give the same text in
                // both.
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F5), d =>
                {
                    var configuracoes = (frmConfiguracoes)d;
                    configuracoes.txtCombMaxBar.Text = "8.25";
                    Usuario.Chama(configuracoes, "btnEnviar_Click", configuracoes, EventArgs.Empty);
                    d.Close();
                });
                Usuario.Executa(() => Usuario.Tecla(tela, Keys.F5), d =>
                {
                    lido = ((frmConfiguracoes)d).txtCombMaxBar.Text + " " + ((frmConfiguracoes)d).txtOleoMinSensorV.Text;
                    d.Close();
                });
                // The oil value is left untouched, and it survives the second send unchanged.
                Assert.Equal("8.25 0.75", lido);
            }
        }

        [Fact]
        public void F5_sem_logger_avisa_que_nao_esta_conectado()
        {
            Usuario.SemLogger();
            using (var tela = Usuario.AbrePrograma())
                Assert.Equal(new[] { "DataLogger não está conectado !" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F5)));
        }

        [Fact]
        public void Campos_aceitam_so_numeros_e_ficam_com_as_casas_decimais()
        {
            Usuario.Memoria();
            // Built directly rather than through F5, so only the formatting handlers run.
            using (var configuracoes = new frmConfiguracoes())
            {
                var campo = configuracoes.txtCombMaxSensorV;
                foreach (var cultura in new[] { "pt-BR", "en-US" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(cultura);
                    foreach (var texto in new[] { "4,5", "4.5", "" })
                    {
                        campo.Text = texto;
                        // The last argument is the number of decimal places: comma or dot input
                        // both end as 4.50 in either culture, and empty input becomes 0.00.
                        Usuario.Chama(configuracoes, "Formatar_campo_decimais", campo, EventArgs.Empty, 2);
                        Assert.Equal(texto == "" ? "0.00" : "4.50", campo.Text);
                    }
                }
                campo.Text = "3000";
                // With zero places, the integer is kept with no separator.
                Usuario.Chama(configuracoes, "Formatar_campo_decimais", campo, EventArgs.Empty, 0);
                Assert.Equal("3000", campo.Text);

                foreach (var tecla in new[] { 'a', '-', '.', ',' })
                {
                    var evento = new KeyPressEventArgs(tecla);
                    // The text already holds a decimal point, and each of these keys must be
                    // swallowed by setting Handled.
                    campo.Text = "4.50";
                    Usuario.Chama(configuracoes, "Formatar_campo_somente_numeros", campo, evento);
                    Assert.True(evento.Handled, "tecla " + tecla);
                }
                // A digit passes through, with Handled left false.
                var digito = new KeyPressEventArgs('7');
                Usuario.Chama(configuracoes, "Formatar_campo_somente_numeros", campo, digito);
                Assert.False(digito.Handled);
            }
        }
    }
}
