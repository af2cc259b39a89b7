/*
 * Drives one modem through PortaSerie: the worker thread sends AT commands and waits for their
 * results, while the port's reading thread calls Linha for every line. Linha routes each line by
 * what came before it. The line after a +CMT header is an incoming SMS, lines during a data call
 * are unit data, and both go to Registo.Receber. Every other line is queued in pRespostas for
 * Comando and Esperar. Between status reads, made every 15 s, the worker sends each batch Serve
 * accepts as SMS, voice or data call. Abrir must succeed first; Fechar stops the worker, then
 * closes the port.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using CynoTro.Logger;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Enums;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// One GSM modem of the running race, driven with standard AT commands (GSM 07.07/07.05) on its COM port: text
    /// SMS out (AT+CMGS) and in (+CMT, AT+CNMI=2,2), voice calls (ATD...;), data calls (ATD, CONNECT, +++, ATH), signal
    /// level (AT+CSQ) and network registration (AT+CREG?) read every 15 s. Its worker takes from the race's queues the
    /// outputs its operating mode serves (modo_funcionamento: 1 SMS, 2 data, 3 voice, otherwise all).
    /// CommandSent/CommandReceived carry the AT traffic, DataSent/DataReceived the texts exchanged with the units.
    /// </summary>
    internal class ModemEngine : EngineBase, IModemEngine
    {
        #region Constants
        /// <summary>
        /// Matched with StartsWith, so "+CME ERROR: 10" or "CONNECT 9600" also end a wait.
        /// </summary>
        private static readonly string[] FINAIS = { "OK", "ERROR", "+CME ERROR", "+CMS ERROR", "NO CARRIER", "BUSY", "NO ANSWER", "NO DIALTONE", "CONNECT" };
        /// <summary>
        /// Indexed by the stat field of +CREG, 0 to 5.
        /// </summary>
        private static readonly string[] REGISTO = { "Não registado", "Registado (rede local)", "A procurar rede", "Registo recusado", "Desconhecido", "Registado (roaming)" };
        #endregion

        #region Fields
        private readonly IModem pModem;
        private readonly int pModoID;
        private readonly ProvaEngine pMotor;
        private PortaSerie pPorta;
        private Thread pTrabalho;
        private volatile bool pActivo;
        /// <summary>
        /// True while a data call is connected: Linha then sends lines to Registo instead of
        /// pRespostas. It is cleared by NO CARRIER in Linha or by the escape in ChamadaDados.
        /// </summary>
        private volatile bool pEmDados;
        /// <summary>
        /// Set by a +CMT header so that Linha takes the next line as the message body; only the
        /// reading thread touches it.
        /// </summary>
        private string pRemetenteSMS;
        /// <summary>
        /// Hand-off from the reading thread (Add) to the worker (TryTake).
        /// </summary>
        private readonly BlockingCollection<string> pRespostas = new BlockingCollection<string>();
        private readonly ISRLog pLog = SRLogManager.GetCommonLogger();
        #endregion

        #region Constructors
        public ModemEngine(IModem modem, int modoID, ProvaEngine motor)
        {
            pModem = modem;
            pModoID = modoID;
            pMotor = motor;
        }
        #endregion

        #region IModemEngine
        public IModem Modem { get { return pModem; } }

        /// <summary>
        /// Fechar runs first so the old worker and port are gone; a failed Abrir is logged and
        /// leaves the modem closed.
        /// </summary>
        public bool ReiniciaModem()
        {
            Fechar();
            try
            {
                Abrir();
                return true;
            }
            catch (Exception ex)
            {
                pLog.Error(string.Format("Unable to restart modem {0}.", pModem.Designacao), ex);
                return false;
            }
        }
        #endregion

        #region Start and stop
        /// <summary>Opens the port, initialises the modem and starts the worker; throws when the modem does not answer.</summary>
        public void Abrir()
        {
            // A non-numeric Baudrate throws here, before the try, so no port is created or opened.
            pPorta = new PortaSerie(pModem.PortaCOM, int.Parse(pModem.Baudrate), Linha);
            try
            {
                pPorta.Abrir();
                // A second AT is tried only when the first gets no OK within 2 s.
                if (!Ok(Comando("AT", 2000)) && !Ok(Comando("AT", 2000)))
                    throw new System.IO.IOException(string.Format("O modem {0} não responde na porta {1}.", pModem.Designacao, pModem.PortaCOM));
                // ATE0 stops the echo, so results are not mixed with the command. AT+CMGF=1
                // selects text mode. AT+CNMI=2,2 delivers new SMS as +CMT lines, which is the form
                // Linha parses.
                foreach (string at in new string[] { "ATE0", "AT+CMGF=1", "AT+CNMI=2,2,0,0,0" })
                    if (!Ok(Comando(at, 3000)))
                        throw new System.IO.IOException(string.Format("O modem {0} recusou {1}.", pModem.Designacao, at));
            }
            catch (Exception)
            {
                // On any failure the port and its reading thread are disposed before rethrowing,
                // so a failed Abrir leaves nothing open.
                pPorta.Dispose();
                throw;
            }
            pActivo = true;
            pTrabalho = new Thread(Trabalhar);
            pTrabalho.IsBackground = true;
            pTrabalho.Name = "Modem " + pModem.Designacao;
            pTrabalho.Start();
        }

        /// <summary>Stops the worker and closes the port.</summary>
        public void Fechar()
        {
            // Waits up to 15 s for the worker, then disposes the port either way.
            pActivo = false;
            if (pTrabalho != null && pTrabalho != Thread.CurrentThread)
                pTrabalho.Join(15000);
            if (pPorta != null)
                pPorta.Dispose();
        }
        #endregion

        #region Worker
        /// <summary>
        /// Example: with pModoID 2 only GSM and SERIE outputs are taken; any value other than 1 to
        /// 3 takes SMS, data and voice, but never GPRS.
        /// </summary>
        private bool Serve(OutputMode m)
        {
            bool sms = m == OutputMode.None, dados = m == OutputMode.GSM || m == OutputMode.SERIE, voz = m == OutputMode.VOICE;
            switch (pModoID)
            {
                case 1: return sms;
                case 2: return dados;
                case 3: return voz;
            }
            return sms || dados || voz;
        }

        /// <summary>
        /// Every failure is logged inside the loop, for example an unparsable +CSQ, so the thread
        /// keeps running until Fechar.
        /// </summary>
        private void Trabalhar()
        {
            // The first reading waits a little, for the log windows opened right after the start.
            DateTime proximoEstado = DateTime.UtcNow.AddSeconds(2);
            while (pActivo)
            {
                try
                {
                    // Checked between dequeues, which wait up to 1 s, so reads come about 15 s
                    // apart; a long send delays the next one.
                    if (DateTime.UtcNow >= proximoEstado)
                    {
                        LerEstado();
                        proximoEstado = DateTime.UtcNow.AddSeconds(15);
                    }
                    List<IOutputComunication> lote = pMotor.Fila.Retirar(Serve, 1000);
                    if (lote != null)
                        foreach (IOutputComunication o in lote)
                            Enviar(o);
                }
                catch (Exception ex)
                {
                    pLog.Error(string.Format("Modem {0} worker failure.", pModem.Designacao), ex);
                }
            }
        }

        /// <summary>Signal level and network registration.</summary>
        private void LerEstado()
        {
            // Example: "+CSQ: 17,99" becomes " 17,99", then "17", and 17 is raised as reported,
            // without conversion.
            foreach (string l in Comando("AT+CSQ", 3000))
                if (l.StartsWith("+CSQ:"))
                    OnGSMLevel(int.Parse(l.Substring(5).Split(',')[0].Trim()));
            foreach (string l in Comando("AT+CREG?", 3000))
                if (l.StartsWith("+CREG:"))
                {
                    // "+CREG: 0,1" reads the second field (1, Registado (rede local)); the
                    // one-field form "+CREG: 1" reads the first. Values outside 0 to 5, or not
                    // numeric, raise the raw line instead.
                    string[] c = l.Substring(6).Split(',');
                    int estado;
                    OnNetworkRegistry(int.TryParse(c[c.Length > 1 ? 1 : 0].Trim(), out estado) && estado >= 0 && estado < REGISTO.Length ? REGISTO[estado] : l);
                }
        }

        /// <summary>
        /// Any exception from the three senders ends the exchange as failed, with the exception's
        /// message.
        /// </summary>
        private void Enviar(IOutputComunication o)
        {
            RegistoProva.Troca t = pMotor.Registo.Iniciar(o, RegistoProva.CanalDe(o.Modo));
            try
            {
                if (o.Modo == OutputMode.VOICE)
                    Chamar(o, t);
                else if (o.Modo == OutputMode.None)
                    EnviarSMS(o, t);
                else
                    ChamadaDados(o, t);
            }
            catch (Exception ex)
            {
                pMotor.Registo.Terminar(t, false, ex.Message);
            }
        }

        private void EnviarSMS(IOutputComunication o, RegistoProva.Troca t)
        {
            // Waits up to 10 s for the "> " prompt, which PortaSerie delivers as a line, or for an
            // error.
            List<string> r = Comando("AT+CMGS=\"" + o.Destino + "\"", 10000, "> ", "ERROR", "+CMS ERROR");
            if (r.Count == 0 || r[r.Count - 1] != "> ")
            {
                pMotor.Registo.Terminar(t, false, string.Join(" ", r.ToArray()));
                return;
            }
            OnDataSent(string.Format("{0}: {1}", o.Destino, o.Comando));
            // Ctrl-Z (0x1A) ends the message text in text mode; the result is then awaited for up
            // to 30 s.
            pPorta.Escrever(o.Comando + "\x1A");
            r = Esperar(30000, FINAIS);
            // Only an OK passes the exchange to Aguardar; any other result ends it with the lines
            // received.
            if (Ok(r))
                pMotor.Registo.Aguardar(t);
            else
                pMotor.Registo.Terminar(t, false, string.Join(" ", r.ToArray()));
        }

        private void Chamar(IOutputComunication o, RegistoProva.Troca t)
        {
            // The trailing semicolon makes this a voice call; after an OK the code waits up to 20
            // s for the call to end by itself.
            List<string> r = Comando("ATD" + o.Destino + ";", 30000);
            bool ok = Ok(r);
            if (ok)
                r.AddRange(Esperar(20000, "NO CARRIER", "BUSY", "NO ANSWER"));
            // ATH is sent whether or not the dial succeeded.
            Comando("ATH", 5000);
            // Unlike SMS and data, a voice call is settled here, and its success depends only on
            // the dial's OK.
            pMotor.Registo.Terminar(t, ok, string.Join(" ", r.ToArray()));
        }

        private void ChamadaDados(IOutputComunication o, RegistoProva.Troca t)
        {
            // Up to 60 s to connect; the last line must start with CONNECT, as in "CONNECT 9600".
            List<string> r = Comando("ATD" + o.Destino, 60000);
            if (r.Count == 0 || !r[r.Count - 1].StartsWith("CONNECT"))
            {
                pMotor.Registo.Terminar(t, false, string.Join(" ", r.ToArray()));
                return;
            }
            // Set before the text is written, so any reply from the unit goes to Registo instead
            // of pRespostas.
            pEmDados = true;
            pMotor.Registo.Aguardar(t);
            OnDataSent(o.Comando);
            pPorta.Escrever(o.Comando + "\r\n");
            // Waits up to 120 s for the exchange's Concluida handle.
            t.Concluida.WaitOne(TimeSpan.FromSeconds(120));
            // If the carrier dropped, Linha has already cleared the flag and the escape is
            // skipped.
            if (pEmDados)
            {
                // Back to command mode: a second of silence, the escape, then the modem's OK.
                Thread.Sleep(1000);
                // Cleared before +++ so the modem's OK reaches pRespostas and Esperar.
                pEmDados = false;
                pPorta.Escrever("+++");
                Esperar(3000, FINAIS);
            }
            // The call is hung up in both cases.
            Comando("ATH", 5000);
        }
        #endregion

        #region AT commands
        /// <summary>Sends an AT command and returns the lines received up to a final result (or the timeout).</summary>
        private List<string> Comando(string at, int ms, params string[] fim)
        {
            // Drains lines left from earlier, so unsolicited output is not taken as this command's
            // result.
            string lixo;
            while (pRespostas.TryTake(out lixo)) { }
            OnCommandSent(at);
            pPorta.Escrever(at + "\r");
            // Custom end markers replace FINAIS rather than adding to them.
            return Esperar(ms, fim.Length > 0 ? fim : FINAIS);
        }

        private List<string> Esperar(int ms, params string[] fim)
        {
            List<string> r = new List<string>();
            DateTime limite = DateTime.UtcNow.AddMilliseconds(ms);
            string l;
            // The remaining time is recomputed on each take and clamped at 0. The list is returned
            // with its final line, or with whatever arrived before the timeout, possibly nothing.
            while (pRespostas.TryTake(out l, Math.Max(0, (int)(limite - DateTime.UtcNow).TotalMilliseconds)))
            {
                r.Add(l);
                foreach (string f in fim)
                    if (l.StartsWith(f))
                        return r;
            }
            return r;
        }

        private static bool Ok(List<string> r)
        {
            // Success needs OK as the last line, so an empty result counts as a failure.
            return r.Count > 0 && r[r.Count - 1] == "OK";
        }

        /// <summary>A line from the modem (reading thread).</summary>
        private void Linha(string l)
        {
            // The SMS body is checked first, so a body starting with "+CMT:" or "NO CARRIER" is
            // still treated as text.
            if (pRemetenteSMS != null)
            {
                string remetente = pRemetenteSMS;
                pRemetenteSMS = null;
                OnDataReceived(string.Format("{0}: {1}", remetente, l));
                pMotor.Registo.Receber(l, TipoComunicacaoEnum.SMS, this);
                return;
            }
            if (l.StartsWith("+CMT:"))
            {
                OnCommandReceived(l);
                // Splitting on quotes puts the first quoted field, the sender, at index 1; a
                // header without quotes sets "", which still makes the next line the body.
                string[] c = l.Substring(5).Split('"');
                pRemetenteSMS = c.Length > 1 ? c[1] : "";
                return;
            }
            // During a data call every line except NO CARRIER goes to Registo and never reaches
            // pRespostas.
            if (pEmDados && !l.StartsWith("NO CARRIER"))
            {
                OnDataReceived(l);
                pMotor.Registo.Receber(l, TipoComunicacaoEnum.DADOS, this);
                return;
            }
            // NO CARRIER ends data mode and is also queued, so a pending Esperar, such as a voice
            // call waiting for hang-up, sees it.
            if (l.StartsWith("NO CARRIER"))
                pEmDados = false;
            OnCommandReceived(l);
            pRespostas.Add(l);
        }
        #endregion
    }
}
