// Stand-in for a GPS unit ("safety box") in a vehicle: it drives its route file, reports its position every few
// seconds on its channel (GPRS connection to the program's server, SMS through a stand-in modem, or a serial cable)
// and answers the commands of its protocol as the database defines them (ProtocolFactory's SafetyHost2010 lines):
// a position command with its position, a route extraction with the positions between the two dates it gives, any
// other command with an acknowledgement; scheduled alerts are sent once with the position.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>One stand-in unit.</summary>
    public class UnidadeGPS : IDisposable
    {
        private const string DATA = "yyyyMMddHHmmss";
        private readonly string pUnitID;
        private readonly Rota pRota;
        private readonly Definicoes pDefinicoes;
        private readonly int pIntervalo;
        private readonly DateTime pInicio = DateTime.UtcNow;
        private readonly List<KeyValuePair<string, int>> pAlertas = new List<KeyValuePair<string, int>>();
        private readonly ConcurrentQueue<string> pRecebidos = new ConcurrentQueue<string>();
        private volatile bool pActiva = true;
        private Action<string> pEnviar;
        private TcpClient pCliente;
        private Pty pCabo;
        private string pBufferCabo = "";

        public UnidadeGPS(string unitID, Rota rota, Definicoes definicoes, int intervalo)
        {
            pUnitID = unitID;
            pRota = rota;
            pDefinicoes = definicoes;
            pIntervalo = intervalo;
        }

        public string UnitID { get { return pUnitID; } }
        public Definicoes Definicoes { get { return pDefinicoes; } }
        /// <summary>Every command the unit received, in order.</summary>
        public ConcurrentQueue<string> Recebidos { get { return pRecebidos; } }

        /// <summary>Sends the alert (a code of the unit's protocol) once, the given seconds after the start.</summary>
        public void AgendarAlerta(string codigo, int segundos)
        {
            if (!pDefinicoes.Alertas.Contains(codigo))
                throw new ArgumentException("The unit's protocol has no alert " + codigo);
            lock (pAlertas)
                pAlertas.Add(new KeyValuePair<string, int>(codigo, segundos));
        }

        #region Channels
        /// <summary>Connects to the program's GPRS server (again whenever the connection drops) and reports there.</summary>
        public void LigarGPRS(string servidor, int porta)
        {
            Iniciar(delegate
            {
                while (pActiva)
                {
                    try
                    {
                        TcpClient c = new TcpClient();
                        c.Connect(servidor, porta);
                        pCliente = c;
                        StreamWriter w = new StreamWriter(c.GetStream(), new UTF8Encoding(false));
                        w.AutoFlush = true;
                        pEnviar = l => { lock (w) w.Write(l + "\r\n"); };
                        Console.WriteLine("[{0}] connected to {1}:{2}", pUnitID, servidor, porta);
                        pEnviar("ID," + pUnitID);
                        StreamReader r = new StreamReader(c.GetStream(), Encoding.UTF8);
                        string linha;
                        while ((linha = r.ReadLine()) != null)
                            if (linha.Trim().Length > 0)
                                foreach (string resposta in Responder(linha))
                                    pEnviar(resposta);
                    }
                    catch (Exception) { }
                    pEnviar = null;
                    Thread.Sleep(2000);
                }
            });
            Iniciar(Relatar);
        }

        /// <summary>Reports by SMS (the modem delivers them to the program).</summary>
        public void LigarSMS(ModemGSM modem)
        {
            string numero = pDefinicoes.Telefones.Count > 0 ? pDefinicoes.Telefones[0] : "";
            pEnviar = l => modem.EntregarSMS(numero, l);
            Iniciar(Relatar);
        }

        /// <summary>Sits on a serial cable (a pty at the given path) and reports there.</summary>
        public void LigarCabo(string porta)
        {
            pCabo = new Pty(porta, RecebidoCabo);
            pCabo.Abrir();
            pEnviar = l => pCabo.Escrever(l + "\r\n");
            Iniciar(Relatar);
        }

        private void RecebidoCabo(string texto)
        {
            pBufferCabo += texto;
            int i;
            while ((i = pBufferCabo.IndexOfAny(new char[] { '\r', '\n' })) >= 0)
            {
                string linha = pBufferCabo.Substring(0, i).Trim();
                pBufferCabo = pBufferCabo.Substring(i + 1);
                if (linha.Length > 0)
                    foreach (string resposta in Responder(linha))
                        pEnviar(resposta);
            }
        }

        private static void Iniciar(ThreadStart corpo)
        {
            Thread t = new Thread(corpo);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>Position reports every few seconds, and the scheduled alerts.</summary>
        private void Relatar()
        {
            while (pActiva)
            {
                Action<string> enviar = pEnviar;
                if (enviar != null)
                {
                    try
                    {
                        enviar(Posicao("POS", DateTime.UtcNow));
                        double segundos = (DateTime.UtcNow - pInicio).TotalSeconds;
                        lock (pAlertas)
                            for (int i = pAlertas.Count - 1; i >= 0; i--)
                                if (pAlertas[i].Value <= segundos)
                                {
                                    enviar(Alerta(pAlertas[i].Key));
                                    pAlertas.RemoveAt(i);
                                }
                    }
                    catch (Exception) { }
                }
                Thread.Sleep(pIntervalo * 1000);
            }
        }
        #endregion

        #region Protocol
        /// <summary>The lines the unit answers a command with.</summary>
        public List<string> Responder(string comando)
        {
            Console.WriteLine("[{0}] <- {1}", pUnitID, comando);
            pRecebidos.Enqueue(comando);
            List<string> r = new List<string>();
            foreach (ComandoProtocolo c in pDefinicoes.Comandos)
            {
                Match m = c.Modelo.Match(comando);
                if (!m.Success)
                    continue;
                if (c.Tipo == 1)
                    r.Add(Posicao("POS", DateTime.UtcNow));
                else if (c.Tipo == 2)
                {
                    List<DateTime> datas = new List<DateTime>();
                    foreach (KeyValuePair<int, int> p in c.TiposParametros)
                    {
                        DateTime d;
                        if (p.Value == 5 && DateTime.TryParseExact(m.Groups["p" + p.Key].Value, DATA, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                            datas.Add(d);
                    }
                    datas.Sort();
                    DateTime de = datas.Count > 0 ? datas[0] : DateTime.MinValue, ate = datas.Count > 1 ? datas[1] : DateTime.UtcNow;
                    for (DateTime t = pInicio; t <= DateTime.UtcNow && t <= ate; t = t.AddSeconds(pIntervalo))
                        if (t >= de)
                            r.Add(Posicao("TRK", t));
                    r.Add(string.Format("END,{0},{1}", pUnitID, r.Count));
                }
                else
                    r.Add(string.Format("ACK,{0},{1}", pUnitID, comando));
                return r;
            }
            r.Add(string.Format("ACK,{0},{1}", pUnitID, comando));
            return r;
        }

        private string Posicao(string tipo, DateTime t)
        {
            return tipo + "," + pUnitID + "," + Campos(t);
        }

        private string Alerta(string codigo)
        {
            return "ALR," + pUnitID + "," + codigo + "," + Campos(DateTime.UtcNow);
        }

        private string Campos(DateTime t)
        {
            Ponto p = pRota.Em((t - pInicio).TotalSeconds);
            return string.Format(CultureInfo.InvariantCulture, "{0},{1:0.000000},{2:0.000000},{3:0},{4},{5},{6},0",
                t.ToString(DATA, CultureInfo.InvariantCulture), p.Latitude, p.Longitude, p.Altitude, p.Velocidade, p.Rumo, p.Satelites);
        }
        #endregion

        public void Dispose()
        {
            pActiva = false;
            if (pCliente != null)
                pCliente.Close();
            if (pCabo != null)
                pCabo.Dispose();
        }
    }
}
