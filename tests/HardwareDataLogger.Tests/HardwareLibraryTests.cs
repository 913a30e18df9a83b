/*
 * Checks how parse_Leitura decodes one 47-byte logger record. A record built from known field
 * values must come back with each field in place and scaled. An erased record of all 0xFF bytes
 * must read its file number and time as unsigned values.
 */
using System.Linq;
using Xunit;

namespace HardwareDataLogger.Tests
{
    public class HardwareLibraryTests
    {
        [Fact]
        public void parse_Leitura_le_cada_campo_do_registro_e_a_memoria_apagada()
        {
            // 16-bit big-endian fields in the order of the layout comment; negatives where they are signed
            int[] campos = { 3, 1234, 6500, 87, -12, 142, 35, -5, 28, -7, -15, 1, 1375, 98, -56, 150, 312, 405, 253, 347, 261, 359 };
            // Each value becomes its high byte, then its low byte, so -12 gives 0xFF 0xF4; three
            // zero bytes pad the 44 field bytes to 47.
            var registro = campos.SelectMany(c => new[] { (byte)(c >> 8), (byte)c }).Concat(new byte[3]).ToArray();

            var leitura = HardwareLibrary.parse_Leitura(registro);

            Assert.Equal(new object[] { 3, 123.4f, 6500, 87, -12, 142, 35, -5, 28, -7, -15, 1 },
                new object[] { leitura.numero_arquivo, leitura.tempo, leitura.rotacao, leitura.tps, leitura.temperatura_agua, leitura.velocidade,
                    leitura.atuador_lenta_pwm, leitura.avanco, leitura.correcao_avanco, leitura.correcao_sonda, leitura.correcao_ti_temperatura, leitura.entrada_on_off });
            // Voltage, lambda, pressures and injection times are divided by 100 (1375 gives
            // 13.75), and the opening percentages by 10 (253 gives 25.3).
            Assert.Equal(new[] { 13.75f, 0.98f, -0.56f, 1.5f, 3.12f, 4.05f, 25.3f, 3.47f, 26.1f, 3.59f },
                new[] { leitura.bateria_vcc, leitura.fator_lambda, leitura.pressao_admissao, leitura.pressao_auxiliar, leitura.pressao_combustivel,
                    leitura.pressao_oleo, leitura.b1_perc_abertura, leitura.ti_b1, leitura.b2_perc_abertura, leitura.ti_b2 });
            Assert.Equal(new System.DateTime().AddSeconds(123.4), leitura.tempo_formatado);

            var apagada = HardwareLibrary.parse_Leitura(Enumerable.Repeat((byte)0xFF, 47).ToArray());
            // 65535 and 6553.5 show that the file number and the time are read as unsigned.
            Assert.Equal(0xFFFF, apagada.numero_arquivo);
            Assert.Equal(6553.5f, apagada.tempo);
        }
    }
}
