using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HardwareDataLogger.Tests
{
    // Plays the user in front of the program: the program's own handlers run, and each dialog they open
    // (message box, file dialog, form) is answered once it shows, as a person would answer it.
    public static class Usuario
    {
        // The test assembly is an exe so that running it once makes it the entry assembly, as
        // HardwareDataLogger.exe is when a user starts the program (frmPrincipal finds its folder through it).
        static void Main() { }

        static Usuario()
        {
            // Runs once before Usuario is first used, so every test that goes through it has the
            // test assembly as entry assembly.
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(Usuario).Assembly.Location);
        }

        /// <summary>
        /// Ends in a separator because file names are appended to it directly.
        /// </summary>
        public static readonly string path_aplicacao = Path.GetDirectoryName(typeof(Usuario).Assembly.Location) + @"\";

        /// <summary>
        /// Five levels up from the output folder lies the repository root.
        /// </summary>
        public static readonly string repositorio = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Usuario).Assembly.Location), "../../../../.."));

        // The update site stand-in, served on a free port of this machine until disposed.
        public sealed class Site : IDisposable
        {
            readonly Process servidor;
            public readonly string endereco;

            public Site(string pasta = null)
            {
                // Port 0 lets the system choose a free port; the listener is stopped so the server
                // can bind to that port.
                var livre = new TcpListener(IPAddress.Loopback, 0);
                livre.Start();
                int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
                servidor = Process.Start(new ProcessStartInfo("python3", "-m http.server " + porta + " --bind 127.0.0.1 --directory " + (pasta ?? Path.Combine(repositorio, "stubs/atualizacoes")))
                    { UseShellExecute = false, RedirectStandardError = true });
                // The server's request log goes to stderr and is read asynchronously, so a full
                // pipe cannot block it.
                servidor.BeginErrorReadLine();
                endereco = "http://127.0.0.1:" + porta + "/versoes/";
                // Waits up to 100 × 100 ms = 10 s until the server accepts connections.
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", porta)) break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
            }

            public void Dispose()
            {
                if (!servidor.HasExited) servidor.Kill();
                // Waiting for the exit releases the port before the next test.
                servidor.WaitForExit();
            }
        }

        // A fresh logger memory: the logger writes its factory blocks on first contact, then the records follow.
        public static string Memoria(params byte[][] registros)
        {
            // Sets pt-BR for this thread and for threads created later.
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            string arquivo = Path.Combine(Path.GetTempPath(), "memoria_" + Guid.NewGuid().ToString("N") + ".bin");
            Environment.SetEnvironmentVariable("DATALOGGER_MEMORIA", arquivo);
            // Closing first makes the next status call open the new file, and the logger writes
            // its blocks there before the records are appended.
            USB_Comunicacao.close_conexao();
            USB_Comunicacao.get_status_data_logger();
            using (var memoria = new FileStream(arquivo, FileMode.Append))
                foreach (var registro in registros) memoria.Write(registro, 0, registro.Length);
            return arquivo;
        }

        public static void SemLogger()
        {
            Memoria();
            // The memory exists, but with the variable removed the program finds no logger.
            Environment.SetEnvironmentVariable("DATALOGGER_MEMORIA", null);
        }

        // A record in parse_Leitura's layout: 16-bit big-endian fields, in the order of the layout comment.
        public static byte[] Registro(int numero_arquivo, int tempo_decimos, int rotacao, short pressao_admissao_centesimos = 0)
        {
            // Only fields 0, 1, 2 and 14 are set; the rest stay zero, and the last 3 of the 47
            // bytes are always zero. A negative short such as -56 gives 0xFF 0xC8.
            var campos = new int[22];
            campos[0] = numero_arquivo; campos[1] = tempo_decimos; campos[2] = rotacao; campos[14] = pressao_admissao_centesimos;
            var registro = new byte[47];
            for (int i = 0; i < campos.Length; i++) { registro[2 * i] = (byte)(campos[i] >> 8); registro[2 * i + 1] = (byte)campos[i]; }
            return registro;
        }

        public static frmPrincipal AbrePrograma()
        {
            var tela = new frmPrincipal();
            tela.Disposed += (s, e) => Application.DoEvents(); // sends the window's destruction to the X server now
            tela.Show();
            // Lets Load and Shown run before the test goes on.
            Application.DoEvents();
            return tela;
        }

        public static void Tecla(frmPrincipal tela, Keys tecla)
        {
            // Keys go straight to the form's KeyUp handler, without the window needing focus.
            Chama(tela, "frmPrincipal_KeyUp", tela, new KeyEventArgs(tecla));
        }

        public static object Chama(object objeto, string metodo, params object[] argumentos)
        {
            // Looks the method up by name alone, so an overloaded name throws
            // AmbiguousMatchException.
            return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        public static T Campo<T>(object objeto, string nome)
        {
            return (T)objeto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        // Runs acao; message boxes are answered "Sim"/OK and their texts returned, other dialogs go to responde.
        public static List<string> Executa(Action acao, Action<Form> responde = null)
        {
            var mensagens = new List<string>();
            var vistos = new HashSet<Form>();
            var relogio = new System.Windows.Forms.Timer { Interval = 150 };
            relogio.Tick += (s, e) =>
            {
                // A copy, because answering a dialog changes OpenForms while the loop runs.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    // Each form is answered only once, and only while it is visible and modal.
                    if (!f.Visible || !f.Modal || !vistos.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        mensagens.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        // Yes closes the modal box; for OK-only boxes it simply closes it.
                        f.DialogResult = DialogResult.Yes;
                    }
                    else f.BeginInvoke(new Action(() => responde(f)));
                }
            };
            relogio.Start();
            // The timer ticks only while acao pumps messages, which is what a modal dialog's loop
            // does.
            try { acao(); }
            finally { relogio.Dispose(); }
            return mensagens;
        }

        // Types a path into a file dialog's "File name" box and presses its Open/Save button.
        public static void EscolheArquivo(Form dialogo, string arquivo)
        {
            // The editable combo box is the file name box.
            dialogo.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
            dialogo.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }
    }
}
