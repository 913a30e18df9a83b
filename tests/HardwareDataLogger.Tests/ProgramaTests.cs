/*
 * Copies the built program into a folder of its own, writes its config, starts it under mono and
 * sends it keys through xdotool on its X window. Janela waits until the main window has finished
 * starting, and Tecla focuses that window and sends one key. Reiniciou checks that the first
 * process exited and that a new main window came up. Dispose kills whatever instance is still
 * running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace HardwareDataLogger.Tests
{
    // The program as a user starts it (mono HardwareDataLogger.exe in a folder of its own), driven with keys,
    // for the jobs that end in a restart.
    public class ProgramaTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance; the memory file sits one level up, beside it.
        /// </summary>
        readonly string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "programa")).FullName;
        Process programa;

        static string Roda(string comando, string argumentos)
        {
            using (var processo = Process.Start(new ProcessStartInfo(comando, argumentos) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string saida = processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                return saida.Trim();
            }
        }

        // The main window, once its Shown handler has read the logger's firmware version.
        static string Janela()
        {
            Roda("timeout", "60 xdotool search --sync --onlyvisible --name \"Firmware: 2.26$\"");
            // Takes the first window id that xdotool prints; if none is found, this is empty.
            return Roda("xdotool", "search --onlyvisible --name \"^Hardware DataLogger$\"").Split('\n').First();
        }

        void Inicia(string site = "https://updates.example/versoes/")
        {
            string origem = Path.GetDirectoryName(typeof(Usuario).Assembly.Location);
            // Copies the program and every library from the test output folder into pasta.
            foreach (var arquivo in Directory.GetFiles(origem, "*.dll").Concat(new[] { Path.Combine(origem, "HardwareDataLogger.exe") }))
                File.Copy(arquivo, Path.Combine(pasta, Path.GetFileName(arquivo)));
            // The exe.config is App.config with the update address replaced by site; the default
            // site leaves that address unchanged.
            File.WriteAllText(Path.Combine(pasta, "HardwareDataLogger.exe.config"),
                File.ReadAllText(Path.Combine(Usuario.repositorio, "src/HardwareDataLogger/App.config")).Replace("https://updates.example/versoes/", site));
            var inicio = new ProcessStartInfo("mono", Path.Combine(pasta, "HardwareDataLogger.exe")) { UseShellExecute = false, WorkingDirectory = pasta };
            inicio.EnvironmentVariables["LANG"] = "pt_BR.UTF-8";
            inicio.EnvironmentVariables["DATALOGGER_MEMORIA"] = Path.Combine(pasta, "../memoria.bin");
            programa = Process.Start(inicio);
        }

        void Tecla(string tecla)
        {
            Roda("xdotool", "windowfocus --sync " + Janela() + " key " + tecla);
        }

        bool Reiniciou()
        {
            // Short-circuits: if the first process has not exited within 60 s, no window is
            // searched for; otherwise the restarted instance must reach the firmware title.
            return programa.WaitForExit(60000) && Janela() != "";
        }

        public void Dispose()
        {
            // Matches processes by the exe path, so it also ends the restarted instance, which
            // programa does not track.
            Roda("pkill", "-f " + pasta + "/HardwareDataLogger.exe");
        }

        [Fact]
        public void R_reinicia_o_programa()
        {
            Inicia();
            Janela();
            Tecla("r");
            Assert.True(Reiniciou());
        }

        [Fact]
        public void F11_baixa_o_firmware_novo_grava_a_versao_e_reinicia()
        {
            using (var site = new Usuario.Site())
            {
                Inicia(site.endereco);
                string baixado = pasta + @"\DFU\\DLWB_v2.27.bin";
                Tecla("F11");
                // waits for the message box that says it updated, beside the main window
                for (int i = 0; i < 300 && Roda("xdotool", "search --onlyvisible --name \"^Hardware DataLogger$\"").Split('\n').Length < 2; i++)
                    System.Threading.Thread.Sleep(200);
                // After at most 300 polls of 200 ms, 60 s in all, Return is sent whether or not
                // the box appeared.
                Roda("xdotool", "key Return");
                Assert.True(Reiniciou());
                Assert.Equal(File.ReadAllBytes(Path.Combine(Usuario.repositorio, "stubs/atualizacoes/versoes/DLWB_v2.27.bin")), File.ReadAllBytes(baixado));
                Assert.Equal("VERSAO_ATUAL_FW=2.27", File.ReadAllLines(pasta + @"\config.ini")[1]);
            }
        }
    }
}
