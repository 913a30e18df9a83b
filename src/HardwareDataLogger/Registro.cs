/*
 * Groups parsed Leitura readings with a record count; nothing here ties numero_registros to
 * leituras.Count.
 */
using System.Collections.Generic;

namespace HardwareDataLogger
{
    public class Registro
    {
        public int numero_registros { get; set; }
        public List<Leitura> leituras { get; set; }
    }
}
