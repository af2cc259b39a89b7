// Stand-in for a serial line: a pseudo-terminal made by socat (pty,link=<path> to this program's pipes), on which a
// stand-in device talks to the program as a real device on a COM port would. socat ends when this program ends.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>A pseudo-terminal at a given path; what the other side writes is handed to a callback.</summary>
    public class Pty : IDisposable
    {
        private readonly string pLigacao;
        private readonly Action<string> pRecebido;
        private Process pSocat;

        public Pty(string ligacao, Action<string> recebido)
        {
            pLigacao = ligacao;
            pRecebido = recebido;
        }

        public string Ligacao { get { return pLigacao; } }

        /// <summary>Starts socat and waits for the pty's link to appear.</summary>
        public void Abrir()
        {
            if (File.Exists(pLigacao))
                File.Delete(pLigacao);
            ProcessStartInfo psi = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + pLigacao + " STDIO");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            pSocat = Process.Start(psi);
            for (int i = 0; i < 100 && !File.Exists(pLigacao); i++)
                Thread.Sleep(50);
            if (!File.Exists(pLigacao))
                throw new IOException("socat did not make the pty " + pLigacao);
            Thread t = new Thread(Ler);
            t.IsBackground = true;
            t.Start();
        }

        private void Ler()
        {
            Stream s = pSocat.StandardOutput.BaseStream;
            byte[] buf = new byte[512];
            int n;
            while ((n = s.Read(buf, 0, buf.Length)) > 0)
                pRecebido(Encoding.UTF8.GetString(buf, 0, n));
        }

        public void Escrever(string texto)
        {
            byte[] b = Encoding.UTF8.GetBytes(texto);
            lock (this)
            {
                pSocat.StandardInput.BaseStream.Write(b, 0, b.Length);
                pSocat.StandardInput.BaseStream.Flush();
            }
        }

        public void Dispose()
        {
            try
            {
                pSocat.StandardInput.Close();
                if (!pSocat.WaitForExit(3000))
                    pSocat.Kill();
            }
            catch (Exception) { }
        }
    }
}
