/*
 * Holds the sensor calibration read from the DataLogger. For each of the fuel, oil and auxiliary
 * pressure sensors it stores a voltage span and its matching span in bar. It also stores pulses
 * per revolution and perimeter for speed, and an rpm start value.
 * HardwareLibrary.Load_Configuracoes builds it.
 */
namespace HardwareDataLogger
{
    public class Configuracoes
    {
        /// <summary>
        /// Each min/max volt pair belongs with the min/max bar pair of the same sensor;
        /// Load_Configuracoes takes volts from reply indices 2 and 3.
        /// </summary>
        public double pressao_comb_min_sensor_v { get; set; }
        public double pressao_comb_max_sensor_v { get; set; }
        public double pressao_comb_min_sensor_bar { get; set; }
        public double pressao_comb_max_sensor_bar { get; set; }

        public double pressao_oleo_min_sensor_v { get; set; }
        public double pressao_oleo_max_sensor_v { get; set; }
        public double pressao_oleo_min_sensor_bar { get; set; }
        public double pressao_oleo_max_sensor_bar { get; set; }

        public double pressao_aux_min_sensor_v { get; set; }
        public double pressao_aux_max_sensor_v { get; set; }
        public double pressao_aux_min_sensor_bar { get; set; }
        public double pressao_aux_max_sensor_bar { get; set; }

        public double veloc_pulsos_por_volta { get; set; }
        public double veloc_perimetro { get; set; }
        public double start_rpm { get; set; }
    }
}
