/*
 * Drives the program's update commands as a user would: F11 compares the versions in config.ini
 * with those served at the update address, and F12 writes a firmware file to the logger through
 * dfu-util. ConfigIni and Site set the local versions and the site address before a key press.
 * Usuario.Executa answers the message boxes and returns their texts, and the tests then check
 * those texts, config.ini and the logger memory file.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HardwareDataLogger.Tests
{
    public class AtualizacaoTests
    {
        /// <summary>
        /// Rewrites config.ini with a fixed software version, so only the firmware version varies;
        /// the firmware entry is always the second line, index 1, which the tests read back.
        /// </summary>
        static void ConfigIni(string versao_firmware)
        {
            File.WriteAllLines(Usuario.path_aplicacao + "config.ini",
                new[] { "[DATALOGGERUPDATE]", "VERSAO_ATUAL_FW=" + versao_firmware, "[DATALOGGER]", "VERSAO_ATUAL_SW=2.0.0.8" });
        }

        /// <summary>
        /// Settings.Default is reached by reflection as a static property, so the address set here
        /// stays in place for every later test in this process until it is set again.
        /// </summary>
        static void Site(string endereco)
        {
            var configuracao = (ApplicationSettingsBase)typeof(frmPrincipal).Assembly.GetType("HardwareDataLogger.Properties.Settings").GetProperty("Default").GetValue(null);
            configuracao["site_atualizacao"] = endereco;
        }

        [Fact]
        public void F11_sem_versao_nova_sem_site_ou_sem_o_programa_novo_nao_atualiza()
        {
            Usuario.Memoria();
            using (var site = new Usuario.Site())
            using (var tela = Usuario.AbrePrograma())
            {
                ConfigIni("2.27");
                Site(site.endereco);
                // Local firmware 2.27 against the served versions: nothing newer is offered.
                Assert.Equal(new[] { "Não há novas atualizações disponíveis!" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F11)));
                // versions compare part by part: 2.27 on the site is older than 3.0
                ConfigIni("3.0");
                Assert.Equal(new[] { "Não há novas atualizações disponíveis!" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F11)));
                // A check that finds nothing newer leaves the firmware line as it was written.
                Assert.Equal("VERSAO_ATUAL_FW=3.0", File.ReadAllLines(Usuario.path_aplicacao + "config.ini")[1]);
                ConfigIni("2.27");
                // With the server stopped the check cannot connect, and the firmware line must
                // still stay as written.
                site.Dispose();
                Assert.Equal(new[] { "Não foi possível realizar a operação, tente novamente mais tarde!" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F11)));
                Assert.Equal("VERSAO_ATUAL_FW=2.27", File.ReadAllLines(Usuario.path_aplicacao + "config.ini")[1]);

                // a site that offers a newer program and fails to send it: the program stays where it was
                string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "versoes")).FullName;
                File.WriteAllText(Path.Combine(pasta, "versoes.txt"), "[DATALOGGER]\r\nVERSAO_ATUAL_SW=2.0.0.9\r\n[DATALOGGERUPDATE]\r\nVERSAO_ATUAL_FW=2.27\r\n");
                // Serving the parent folder makes the /versoes/ path of endereco map to pasta.
                using (var sem_programa = new Usuario.Site(Path.GetDirectoryName(pasta)))
                {
                    Site(sem_programa.endereco);
                    Assert.Equal(new[] { "Não foi possível realizar a operação, tente novamente mais tarde!" }, Usuario.Executa(() => Usuario.Tecla(tela, Keys.F11)));
                }
                // The entry assembly is the running executable; it must still exist after the
                // failed download.
                Assert.True(File.Exists(System.Reflection.Assembly.GetEntryAssembly().Location));
            }
        }

        /// <summary>
        /// Prepends the repository's stubs/dfu-util folder to PATH with the Unix ':' separator, so
        /// the program runs that dfu-util; memoria matters only when null, which removes the
        /// logger. Returns the message texts and, through mostrado, the file named in the F12
        /// dialog.
        /// </summary>
        static string[] AtualizaFirmware(string memoria, string versao, out string mostrado)
        {
            ConfigIni(versao);
            if (memoria == null) Environment.SetEnvironmentVariable("DATALOGGER_MEMORIA", null);
            string caminho = Path.Combine(Usuario.repositorio, "stubs/dfu-util") + ":" + Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", caminho);
            string arquivo = null;
            using (var tela = Usuario.AbrePrograma())
            {
                var mensagens = Usuario.Executa(() => Usuario.Tecla(tela, Keys.F12), d =>
                {
                    arquivo = Usuario.Campo<Label>(d, "lblArquivo").Text;
                    Usuario.Chama(d, "btnAtualizar_Click", d, EventArgs.Empty);
                    Usuario.Chama(d, "btnFechar_Click", d, EventArgs.Empty);
                });
                mostrado = arquivo;
                return mensagens.ToArray();
            }
        }

        [Fact]
        public void F12_grava_no_logger_o_firmware_baixado()
        {
            string memoria = Usuario.Memoria();
            string firmware = Usuario.path_aplicacao + @"DFU\\DLWB_v2.27.bin";
            // Five arbitrary bytes; the test expects the same bytes at the memory file's path with
            // .fw appended.
            File.WriteAllBytes(firmware, new byte[] { 0x20, 0x00, 0x50, 0xFF, 0x0A });
            string mostrado;
            Assert.Equal(new[] { "Confirma a atualização do firmware ?", "Firmware atualizado com sucesso !" }, AtualizaFirmware(memoria, "2.27", out mostrado));
            Assert.Equal(firmware, mostrado);
            Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(memoria + ".fw"));
        }

        [Fact]
        public void F12_sem_logger_ou_sem_arquivo_avisa_e_nao_grava()
        {
            string memoria = Usuario.Memoria();
            File.WriteAllText(Usuario.path_aplicacao + @"DFU\\DLWB_v2.27.bin", "firmware");
            string mostrado;
            // There is no DLWB_v9.99.bin, so the missing file is reported and no confirmation is
            // asked.
            var mensagens = AtualizaFirmware(memoria, "9.99", out mostrado);
            Assert.StartsWith("Arquivo de firmware não encontrado !", Assert.Single(mensagens));

            mensagens = AtualizaFirmware(null, "2.27", out mostrado);
            Assert.Equal("Confirma a atualização do firmware ?", mensagens[0]);
            // Without a logger the second message carries the dfu-util error text, and no .fw file
            // is written.
            Assert.Contains("No DFU capable USB device available", mensagens[1]);
            Assert.False(File.Exists(memoria + ".fw"));
        }
    }
}
