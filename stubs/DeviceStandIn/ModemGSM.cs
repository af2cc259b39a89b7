// Stand-in for a GSM modem on a COM port: on a pseudo-terminal it answers the standard AT commands (GSM 07.07/07.05)
// the program sends: AT, ATE0/1, AT+CMGF, AT+CNMI, AT+CLIP, AT+CFUN (OK), AT+CGSN (its IMEI), AT+CSQ (a signal level
// of 14-26), AT+CREG? (registered, home network), AT+CMGS="<n>" + text + Ctrl-Z (the SMS goes to the stand-in unit
// with that number, whose replies come back as +CMT), ATD<n>; (a voice call no one answers: NO CARRIER after 5 s),
// ATD<n> (a data call: CONNECT, then lines to and from the unit, "+++" back to commands), ATH; anything else ERROR.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>One stand-in GSM modem.</summary>
    public class ModemGSM : IDisposable
    {
        private readonly string pIMEI;
        private readonly List<UnidadeGPS> pUnidades;
        private readonly Pty pPty;
        private readonly Random pAleatorio = new Random();
        private readonly StringBuilder pBuffer = new StringBuilder();
        private bool pEco = true;
        private string pSMSPara;
        private UnidadeGPS pChamada;
        private bool pDados;
        private int pMensagens;
        private int pChamadaVoz;

        /// <param name="porta">Path of the pty link the program opens as the modem's COM port.</param>
        public ModemGSM(string porta, string imei, List<UnidadeGPS> unidades)
        {
            pIMEI = imei;
            pUnidades = unidades;
            pPty = new Pty(porta, Recebido);
        }

        public void Iniciar()
        {
            pPty.Abrir();
            Console.WriteLine("[modem {0}] on {1}", pIMEI, pPty.Ligacao);
        }

        private void Escrever(string texto)
        {
            pPty.Escrever(texto);
        }

        private void Recebido(string texto)
        {
            lock (pBuffer)
                foreach (char c in texto)
                {
                    if (pSMSPara != null)
                    {
                        if (c == '\x1A')
                        {
                            Escrever(string.Format("\r\n+CMGS: {0}\r\n\r\nOK\r\n", ++pMensagens));
                            SMS(pSMSPara, pBuffer.ToString());
                            pSMSPara = null;
                            pBuffer.Length = 0;
                        }
                        else if (c == '\x1B')
                        {
                            pSMSPara = null;
                            pBuffer.Length = 0;
                            Escrever("\r\nOK\r\n");
                        }
                        else
                            pBuffer.Append(c);
                    }
                    else if (pDados)
                    {
                        pBuffer.Append(c);
                        if (pBuffer.ToString() == "+++")
                        {
                            pDados = false;
                            pBuffer.Length = 0;
                            Escrever("\r\nOK\r\n");
                        }
                        else if (c == '\r' || c == '\n')
                        {
                            string linha = pBuffer.ToString().Trim();
                            pBuffer.Length = 0;
                            if (linha.Length > 0)
                                foreach (string r in pChamada.Responder(linha))
                                    Escrever(r + "\r\n");
                        }
                    }
                    else if (c == '\r')
                    {
                        string comando = pBuffer.ToString().Trim();
                        pBuffer.Length = 0;
                        if (comando.Length > 0)
                            Comando(comando);
                    }
                    else if (c != '\n')
                        pBuffer.Append(c);
                }
        }

        private void Comando(string comando)
        {
            Console.WriteLine("[modem {0}] <- {1}", pIMEI, comando);
            if (pEco)
                Escrever(comando + "\r");
            string at = comando.ToUpperInvariant();
            if (at == "AT" || at == "ATZ" || at.StartsWith("AT+CMGF") || at.StartsWith("AT+CNMI") || at.StartsWith("AT+CLIP") || at.StartsWith("AT+CFUN"))
                Escrever("\r\nOK\r\n");
            else if (at == "ATE0" || at == "ATE1")
            {
                pEco = at == "ATE1";
                Escrever("\r\nOK\r\n");
            }
            else if (at == "AT+CGSN")
                Escrever("\r\n" + pIMEI + "\r\n\r\nOK\r\n");
            else if (at == "AT+CSQ")
                Escrever(string.Format("\r\n+CSQ: {0},0\r\n\r\nOK\r\n", pAleatorio.Next(14, 27)));
            else if (at == "AT+CREG?")
                Escrever("\r\n+CREG: 0,1\r\n\r\nOK\r\n");
            else if (at.StartsWith("AT+CMGS=\""))
            {
                pSMSPara = comando.Split('"')[1];
                Escrever("\r\n> ");
            }
            else if (at.StartsWith("ATD") && at.EndsWith(";"))
            {
                int chamada = ++pChamadaVoz;
                Escrever("\r\nOK\r\n");
                ThreadPool.QueueUserWorkItem(delegate
                {
                    Thread.Sleep(5000);
                    lock (pBuffer)
                        if (pChamadaVoz == chamada)
                            Escrever("\r\nNO CARRIER\r\n");
                });
            }
            else if (at.StartsWith("ATD"))
            {
                pChamada = PorNumero(comando.Substring(3));
                pDados = pChamada != null;
                Escrever(pDados ? "\r\nCONNECT 9600\r\n" : "\r\nNO CARRIER\r\n");
            }
            else if (at == "ATH")
            {
                pChamada = null;
                pChamadaVoz++;
                Escrever("\r\nOK\r\n");
            }
            else
                Escrever("\r\nERROR\r\n");
        }

        private UnidadeGPS PorNumero(string numero)
        {
            return pUnidades.Find(u => u.Definicoes.TemNumero(numero));
        }

        /// <summary>An SMS sent by the program: handed to the unit with that number, which answers by SMS.</summary>
        private void SMS(string numero, string texto)
        {
            UnidadeGPS u = PorNumero(numero);
            Console.WriteLine("[modem {0}] SMS to {1}: {2}", pIMEI, numero, texto);
            if (u == null)
                return;
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(1000);
                foreach (string r in u.Responder(texto))
                    EntregarSMS(Definicoes.Digitos(numero), r);
            });
        }

        /// <summary>An SMS from a number arrives (unsolicited +CMT, as after AT+CNMI=2,2).</summary>
        public void EntregarSMS(string de, string texto)
        {
            lock (pBuffer)
                Escrever(string.Format("\r\n+CMT: \"+{0}\",,\"{1:yy/MM/dd,HH:mm:ss}+00\"\r\n{2}\r\n", de, DateTime.UtcNow, texto));
        }

        public void Dispose()
        {
            pPty.Dispose();
        }
    }
}
