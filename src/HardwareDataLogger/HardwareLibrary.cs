/*
 * Shared helpers with no state of their own besides the dialog title. parse_Leitura decodes one
 * raw DataLogger record into a Leitura. Load_Configuracoes asks USB_Comunicacao for each sensor's
 * calibration and builds a Configuracoes. The message helpers show Yes/No, information and error
 * dialogs under that common title.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace HardwareDataLogger
{
    public static class HardwareLibrary
    {
        /// <summary>
        /// Title used by every dialog these helpers show.
        /// </summary>
        private const string titulo = "Hardware DataLogger";

        // Registro de 47 bytes gravado pelo DataLogger, cada campo com 16 bits big-endian
        // (s = com sinal), valor = campo / escala:
        //  0 numero_arquivo           2 tempo (s, /10)             4 rotacao
        //  6 tps                      8 temperatura_agua (s)      10 velocidade
        // 12 atuador_lenta_pwm       14 avanco (s)                16 correcao_avanco (s)
        // 18 correcao_sonda (s)      20 correcao_ti_temperatura (s)  22 entrada_on_off
        // 24 bateria_vcc (/100)      26 fator_lambda (/100)       28 pressao_admissao (s, /100)
        // 30 pressao_auxiliar (s, /100)  32 pressao_combustivel (s, /100)  34 pressao_oleo (s, /100)
        // 36 b1_perc_abertura (/10)  38 ti_b1 (/100)              40 b2_perc_abertura (/10)
        // 42 ti_b2 (/100)            44..46 reservados
        // Memória apagada (0xFF) lê numero_arquivo 0xFFFF e tempo 6553.5: sem leitura.
        public static Leitura parse_Leitura(byte[] buffer)
        {
            // Joins two bytes high-first, e.g. 0x01 0x2C gives 300; a buffer shorter than 44 bytes
            // throws IndexOutOfRangeException on the last fields read.
            Func<int, int> u16 = i => (buffer[i] << 8) | buffer[i + 1];
            // The cast to short turns raw values of 0x8000 and above negative, e.g. 0xFFF6 gives
            // -10, which for a pressure becomes -0.1 after the /100.
            Func<int, int> s16 = i => (short)u16(i);

            // Dividing by a float literal makes the scaled fields float, e.g. a raw tempo of 125
            // becomes 12.5; fields without a scale keep the raw integer.
            return new Leitura
            {
                numero_arquivo = u16(0),
                tempo = u16(2) / 10f,
                rotacao = u16(4),
                tps = u16(6),
                temperatura_agua = s16(8),
                velocidade = u16(10),
                atuador_lenta_pwm = u16(12),
                avanco = s16(14),
                correcao_avanco = s16(16),
                correcao_sonda = s16(18),
                correcao_ti_temperatura = s16(20),
                entrada_on_off = u16(22),
                bateria_vcc = u16(24) / 100f,
                fator_lambda = u16(26) / 100f,
                pressao_admissao = s16(28) / 100f,
                pressao_auxiliar = s16(30) / 100f,
                pressao_combustivel = s16(32) / 100f,
                pressao_oleo = s16(34) / 100f,
                b1_perc_abertura = u16(36) / 10f,
                ti_b1 = u16(38) / 100f,
                b2_perc_abertura = u16(40) / 10f,
                ti_b2 = u16(42) / 100f
            };
        }

        /// <summary>
        /// Makes five device requests, one per sensor group. Indexing throws
        /// IndexOutOfRangeException if the pressure replies hold fewer than four values, the speed
        /// reply fewer than two, or the rpm reply none.
        /// </summary>
        public static Configuracoes Load_Configuracoes()
        {
            Double[] combustivel = USB_Comunicacao.get_fuel_pressure();
            Double[] oleo = USB_Comunicacao.get_oil_pressure();
            Double[] auxiliar = USB_Comunicacao.get_aux_pressure();
            Double[] velocidade = USB_Comunicacao.get_pulses_per_lap();
            Double[] rpm = USB_Comunicacao.get_trigger_of_rpm();

            // Each pressure reply has bar at indices 0 and 1 and volts at 2 and 3, the reverse of
            // the order the properties are declared in.
            return new Configuracoes
            {
                pressao_comb_min_sensor_bar = combustivel[0],
                pressao_comb_max_sensor_bar = combustivel[1],
                pressao_comb_min_sensor_v = combustivel[2],
                pressao_comb_max_sensor_v = combustivel[3],

                pressao_oleo_min_sensor_bar = oleo[0],
                pressao_oleo_max_sensor_bar = oleo[1],
                pressao_oleo_min_sensor_v = oleo[2],
                pressao_oleo_max_sensor_v = oleo[3],

                pressao_aux_min_sensor_bar = auxiliar[0],
                pressao_aux_max_sensor_bar = auxiliar[1],
                pressao_aux_min_sensor_v = auxiliar[2],
                pressao_aux_max_sensor_v = auxiliar[3],

                veloc_pulsos_por_volta = velocidade[0],
                veloc_perimetro = velocidade[1],
                start_rpm = rpm[0]
            };
        }

        /// <summary>
        /// Returns true only for Yes; closing the dialog any other way counts as No.
        /// </summary>
        public static bool Pergunta(IWin32Window owner, string mensagem)
        {
            return MessageBox.Show(owner, mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// The sound starts before Show, which blocks until the user closes the dialog.
        /// </summary>
        public static void Informa(string mensagem, bool som = false)
        {
            if (som) SystemSounds.Asterisk.Play();
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// aviso only swaps the icon to a warning; the sound stays Hand either way.
        /// </summary>
        public static void InformaErro(string mensagem, bool som = false, bool aviso = false)
        {
            if (som) SystemSounds.Hand.Play();
            MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, aviso ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reports the operating system's bitness, which can differ from the running process's.
        /// </summary>
        public static bool Windows64bits()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
