/*
 * Carries the decoded values of one DataLogger record, filled by HardwareLibrary.parse_Leitura.
 * Raw integer fields stay as integers, and scaled fields are floats.
 */
using System;

namespace HardwareDataLogger
{
    public class Leitura
    {
        public int numero_arquivo { get; set; }
        public float tempo { get; set; }
        /// <summary>
        /// Rounds tempo to tenths before converting to milliseconds, so float error cannot shift
        /// it. For example, 12.4999 gives 125 × 100 = 12500 ms, shown as 00:00:12.5 on DateTime's
        /// default date.
        /// </summary>
        public DateTime tempo_formatado
        {
            get { return new DateTime().AddMilliseconds(Math.Round(tempo * 10) * 100); }
        }
        public int rotacao { get; set; }
        public int tps { get; set; }
        public int temperatura_agua { get; set; }
        public int velocidade { get; set; }
        public int atuador_lenta_pwm { get; set; }
        public int avanco { get; set; }
        public int correcao_avanco { get; set; }
        public int correcao_sonda { get; set; }
        public int correcao_ti_temperatura { get; set; }
        public int entrada_on_off { get; set; }
        public float bateria_vcc { get; set; }
        public float fator_lambda { get; set; }
        public float pressao_admissao { get; set; }
        public float pressao_auxiliar { get; set; }
        public float pressao_combustivel { get; set; }
        public float pressao_oleo { get; set; }
        public float b1_perc_abertura { get; set; }
        public float ti_b1 { get; set; }
        public float b2_perc_abertura { get; set; }
        public float ti_b2 { get; set; }
    }
}
