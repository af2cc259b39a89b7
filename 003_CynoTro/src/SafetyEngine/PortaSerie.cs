using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using CynoTro.Logger;

namespace SafetyEngine
{
    /// <summary>
    /// A serial port (System.IO.Ports.SerialPort) read by a thread of its own and handed on line by line: CR or LF
    /// ends a line, empty lines are dropped, and a modem's "> " prompt (no line end) counts as a line.
    /// </summary>
    internal class PortaSerie : IDisposable
    {
        #region Fields
        private readonly SerialPort pPorta;
        private readonly Action<string> pLinha;
        private Thread pLeitor;
        private volatile bool pAberta;
        private readonly ISRLog pLog = SRLogManager.GetCommonLogger();
        #endregion

        #region Constructors
        /// <param name="linha">Called on the reading thread with every line received.</param>
        public PortaSerie(string nome, int baudrate, Action<string> linha)
        {
            pPorta = new SerialPort(nome, baudrate);
            pPorta.ReadTimeout = 250;
            pPorta.WriteTimeout = 5000;
            pPorta.Encoding = Encoding.UTF8;
            pLinha = linha;
        }
        #endregion

        #region Methods
        public string Nome { get { return pPorta.PortName; } }

        /// <summary>Opens the port and starts reading.</summary>
        public void Abrir()
        {
            pPorta.Open();
            pAberta = true;
            pLeitor = new Thread(Ler);
            pLeitor.IsBackground = true;
            pLeitor.Name = "Porta " + pPorta.PortName;
            pLeitor.Start();
        }

        /// <summary>Writes the text as is (the caller adds line ends).</summary>
        public void Escrever(string texto)
        {
            lock (pPorta)
                pPorta.Write(texto);
        }

        private void Ler()
        {
            byte[] buf = new byte[512];
            List<byte> linha = new List<byte>();
            while (pAberta)
            {
                int n;
                try { n = pPorta.Read(buf, 0, buf.Length); }
                catch (TimeoutException) { continue; }
                catch (Exception) { break; }
                for (int i = 0; i < n; i++)
                {
                    if (buf[i] == '\r' || buf[i] == '\n')
                        Entregar(linha);
                    else
                        linha.Add(buf[i]);
                }
                if (linha.Count == 2 && linha[0] == '>' && linha[1] == ' ')
                    Entregar(linha);
            }
        }

        private void Entregar(List<byte> linha)
        {
            if (linha.Count == 0)
                return;
            string s = Encoding.UTF8.GetString(linha.ToArray());
            linha.Clear();
            try { pLinha(s); }
            catch (Exception ex) { pLog.Error(string.Format("Unable to handle '{0}' from {1}.", s, pPorta.PortName), ex); }
        }

        /// <summary>Stops reading and closes the port.</summary>
        public void Dispose()
        {
            pAberta = false;
            if (pLeitor != null && pLeitor != Thread.CurrentThread)
                pLeitor.Join(2000);
            try { pPorta.Close(); }
            catch (Exception) { }
        }
        #endregion
    }
}
