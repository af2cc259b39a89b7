using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using SRODL.ClassDefinition.Dispositivos;

namespace SafetyEngine.Utilities
{
    /// <summary>
    /// Detection of the modems on the PC's serial ports.
    /// </summary>
    public class Utilities : IUtilities
    {
        /// <summary>A modem was reached during detection (raised on the detecting thread).</summary>
        public delegate void ProgressStepDelegate(string modem, int totalModems);

        /// <summary>Raised once for every modem reached by DetectModemCOM.</summary>
        public static event ProgressStepDelegate ProgressStepEvent;

        /// <summary>
        /// Asks every serial port (SerialPort.GetPortNames(), and the ports the modems were last saved on) for its IMEI
        /// (AT, AT+CGSN) at the modems' baud rates; a modem whose IMEI answers gets that port in PortaCOM.
        /// </summary>
        public Dictionary<string, IModem> DetectModemCOM(Dictionary<string, IModem> modems)
        {
            Dictionary<string, IModem> encontrados = new Dictionary<string, IModem>();
            List<string> portas = new List<string>(SerialPort.GetPortNames());
            List<int> baudrates = new List<int>();
            foreach (IModem m in modems.Values)
            {
                if (!string.IsNullOrEmpty(m.PortaCOM) && !portas.Contains(m.PortaCOM))
                    portas.Add(m.PortaCOM);
                int b;
                if (int.TryParse(m.Baudrate, out b) && !baudrates.Contains(b))
                    baudrates.Add(b);
            }
            if (baudrates.Count == 0)
                baudrates.Add(9600);
            foreach (string porta in portas)
                foreach (int baudrate in baudrates)
                {
                    string imei = LerIMEI(porta, baudrate);
                    if (imei == null)
                        continue;
                    if (modems.ContainsKey(imei) && !encontrados.ContainsKey(imei))
                    {
                        IModem m = modems[imei];
                        m.PortaCOM = porta;
                        encontrados.Add(imei, m);
                        ProgressStepDelegate h = ProgressStepEvent;
                        if (h != null)
                            h(m.Designacao, modems.Count);
                    }
                    break;
                }
            return encontrados;
        }

        /// <summary>The IMEI of the modem on a port, or null when nothing answers there.</summary>
        private static string LerIMEI(string porta, int baudrate)
        {
            BlockingCollection<string> linhas = new BlockingCollection<string>();
            try
            {
                using (PortaSerie p = new PortaSerie(porta, baudrate, linhas.Add))
                {
                    p.Abrir();
                    if (!Responde(p, linhas, "AT", 1000))
                        return null;
                    p.Escrever("AT+CGSN\r");
                    string l;
                    while (linhas.TryTake(out l, 2000) && l != "OK" && !l.Contains("ERROR"))
                        if (l.Length >= 14 && l.Trim().TrimStart('0', '1', '2', '3', '4', '5', '6', '7', '8', '9').Length == 0)
                            return l.Trim();
                }
            }
            catch (Exception) { }
            return null;
        }

        private static bool Responde(PortaSerie p, BlockingCollection<string> linhas, string at, int ms)
        {
            p.Escrever(at + "\r");
            string l;
            while (linhas.TryTake(out l, ms))
                if (l == "OK")
                    return true;
            return false;
        }
    }
}
