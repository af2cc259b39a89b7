/*
 * Runs a TCP server with three kinds of thread: one accepting connections, one reader per
 * connection, and one worker draining GPRS batches from the race queue. Connections are numbered
 * under pLock and kept in pLigacoes. A reader hands each non-blank line to pMotor.Registo.Receber,
 * and when the decoded message names a new unit it rebinds the connection and raises IDChanged
 * with a fresh table. The worker writes each output as a CRLF line to the newest connection bound
 * to the destination unit. Iniciar must run before any traffic; Parar closes the listener and
 * clients, which ends the readers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CynoTro.Logger;
using SRODL.ClassDefinition.Engine;
using SRODL.Events;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// The TCP server the units connect to over GPRS: one text line per message each way (ProtocolFactory's format).
    /// A connection is known by a number; it is the unit named in its first decoded line. IDChanged gives the table
    /// of identified connections (long number to string UnitID) whenever it changes, and to each new subscriber.
    /// Its worker sends the race's GPRS outputs to the connection of the unit named as destination.
    /// DataSent/DataReceived carry the raw lines, CommandSent/CommandReceived the commands and decoded messages,
    /// NetworkRegistry the connections opened and closed.
    /// </summary>
    internal class GPRSEngine : EngineBase, IGPRSEngine
    {
        #region Nested types
        /// <summary>
        /// State of one connection; UnitID stays null until a decoded line names a unit, and it is
        /// written and read only under pLock.
        /// </summary>
        private class Ligacao
        {
            public long ID;
            public TcpClient Cliente;
            public StreamWriter Escritor;
            public string UnitID;
        }
        #endregion

        #region Fields
        private readonly IPAddress pIP;
        private readonly int pPorta;
        private readonly ProvaEngine pMotor;
        /// <summary>
        /// Guards pLigacoes, pUltimaLigacao, every Ligacao.UnitID and pIDChanged; it is separate
        /// from the lock EngineBase uses for the other events.
        /// </summary>
        private readonly object pLock = new object();
        private readonly Dictionary<long, Ligacao> pLigacoes = new Dictionary<long, Ligacao>();
        /// <summary>
        /// Pre-incremented, so the first connection is 1; it is never reset by Iniciar or Parar, so
        /// numbers are not reused after a restart.
        /// </summary>
        private long pUltimaLigacao;
        private TcpListener pServidor;
        private Thread pAceitar, pTrabalho;
        /// <summary>
        /// Volatile so the accept and worker loops see Parar's false without a lock.
        /// </summary>
        private volatile bool pActivo;
        private IDChangedEventHandler pIDChanged;
        private readonly ISRLog pLog = SRLogManager.GetCommonLogger();
        #endregion

        #region Constructors
        public GPRSEngine(IPAddress ip, int porta, ProvaEngine motor)
        {
            pIP = ip;
            pPorta = porta;
            pMotor = motor;
        }
        #endregion

        #region IGPRSEngine
        /// <summary>
        /// The new handler also gets the current table at once, so a late subscriber need not wait
        /// for a change; a change racing this call can deliver the same table twice.
        /// </summary>
        public void SubscribeIDChangedEventHandler(IDChangedEventHandler handler)
        {
            lock (pLock)
                pIDChanged += handler;
            Hashtable tabela = Tabela();
            Lancar(() => handler(new IDChangedEventArgs(tabela)));
        }

        public void UnsubscribeIDChangedEventHandler(IDChangedEventHandler handler)
        {
            lock (pLock)
                pIDChanged -= handler;
        }

        /// <summary>
        /// If Iniciar throws, for example because the port cannot be bound, the failure is logged
        /// and the server stays stopped.
        /// </summary>
        public bool ReiniciaServico()
        {
            try
            {
                Parar();
                Iniciar();
                return true;
            }
            catch (Exception ex)
            {
                pLog.Error("Unable to restart the GPRS server.", ex);
                return false;
            }
        }
        #endregion

        #region Start and stop
        /// <summary>Starts listening and the worker; throws when the address cannot be bound.</summary>
        public void Iniciar()
        {
            pServidor = new TcpListener(pIP, pPorta);
            pServidor.Start();
            // Set before the threads start, otherwise their while loops would exit at once.
            pActivo = true;
            pAceitar = new Thread(Aceitar);
            pAceitar.IsBackground = true;
            pAceitar.Start();
            pTrabalho = new Thread(Trabalhar);
            pTrabalho.IsBackground = true;
            pTrabalho.Start();
            OnNetworkRegistry(string.Format("Servidor GPRS à escuta em {0}:{1}", pIP, pPorta));
        }

        /// <summary>Stops listening, drops every connection and stops the worker.</summary>
        public void Parar()
        {
            // Clearing the flag before Stop makes the exception Stop causes in AcceptTcpClient end
            // the accept loop.
            pActivo = false;
            if (pServidor != null)
                pServidor.Stop();
            List<Ligacao> ligacoes;
            // Copied under the lock and closed outside it, because each reader removes its own
            // entry under pLock while ending.
            lock (pLock)
                ligacoes = new List<Ligacao>(pLigacoes.Values);
            foreach (Ligacao l in ligacoes)
                l.Cliente.Close();
            // Only the accept and worker threads are joined, up to 5 s each; a thread cannot join
            // itself, and reader threads are not waited for.
            foreach (Thread t in new Thread[] { pAceitar, pTrabalho })
                if (t != null && t != Thread.CurrentThread)
                    t.Join(5000);
        }
        #endregion

        #region Connections
        private void Aceitar()
        {
            while (pActivo)
            {
                TcpClient cliente;
                // Any accept failure ends the loop, and no new connections are taken until the
                // next Iniciar.
                try { cliente = pServidor.AcceptTcpClient(); }
                catch (Exception) { break; }
                Ligacao l = new Ligacao();
                l.Cliente = cliente;
                // UTF-8 without a BOM, so the first bytes a unit reads are the command itself;
                // AutoFlush sends every Write immediately.
                l.Escritor = new StreamWriter(cliente.GetStream(), new UTF8Encoding(false));
                l.Escritor.AutoFlush = true;
                lock (pLock)
                {
                    // The number is issued and the entry added in one locked step, so the table
                    // never holds a connection without its number.
                    l.ID = ++pUltimaLigacao;
                    pLigacoes.Add(l.ID, l);
                }
                OnNetworkRegistry(string.Format("Ligação {0} aberta ({1})", l.ID, cliente.Client.RemoteEndPoint));
                Thread t = new Thread(() => Ler(l));
                t.IsBackground = true;
                t.Start();
            }
        }

        private void Ler(Ligacao l)
        {
            try
            {
                // ReadLine splits on CR, LF or CRLF and returns null when the unit closes its
                // side.
                StreamReader leitor = new StreamReader(l.Cliente.GetStream(), Encoding.UTF8);
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    if (linha.Trim().Length == 0)
                        continue;
                    OnDataReceived(string.Format("[{0}] {1}", l.ID, linha));
                    // Receber returns the decoded message, or null when the line gives none.
                    MensagemUnidade m = pMotor.Registo.Receber(linha, RegistoProva.CanalDe(OutputMode.GPRS), this);
                    // Example: the first line from unit A moves UnitID from null to A and raises
                    // IDChanged; later lines from A raise nothing, and a line naming B rebinds the
                    // connection.
                    if (m != null && m.UnitID != l.UnitID)
                    {
                        lock (pLock)
                            l.UnitID = m.UnitID;
                        OnNetworkRegistry(string.Format("Ligação {0}: unidade {1}", l.ID, m.UnitID));
                        IDChanged();
                    }
                }
            }
            catch (Exception) { }
            // Reached both at end of stream and after any read or decode exception, so the
            // connection is always closed and removed.
            l.Cliente.Close();
            lock (pLock)
                pLigacoes.Remove(l.ID);
            OnNetworkRegistry(string.Format("Ligação {0} fechada", l.ID));
            // Raised even when the connection was never identified, in which case the table is
            // unchanged.
            IDChanged();
        }

        /// <summary>A fresh table of the identified connections.</summary>
        private Hashtable Tabela()
        {
            // A new Hashtable (boxed long ID to string UnitID) on each call, so a subscriber can
            // keep it; unidentified connections are left out.
            Hashtable t = new Hashtable();
            lock (pLock)
                foreach (Ligacao l in pLigacoes.Values)
                    if (l.UnitID != null)
                        t.Add(l.ID, l.UnitID);
            return t;
        }

        /// <summary>
        /// Takes the handler snapshot under pLock, then builds the table and raises through Lancar.
        /// </summary>
        private void IDChanged()
        {
            IDChangedEventHandler h;
            lock (pLock)
                h = pIDChanged;
            if (h != null)
            {
                Hashtable tabela = Tabela();
                Lancar(() => h(new IDChangedEventArgs(tabela)));
            }
        }
        #endregion

        #region Worker
        private void Trabalhar()
        {
            while (pActivo)
            {
                // The 1 s wait bounds how long the loop takes to notice pActivo turning false,
                // well inside Parar's 5 s join.
                List<IOutputComunication> lote = pMotor.Fila.Retirar(m => m == OutputMode.GPRS || m == OutputMode.GPRS_EXTERNAL, 1000);
                if (lote != null)
                    foreach (IOutputComunication o in lote)
                        Enviar(o);
            }
        }

        private void Enviar(IOutputComunication o)
        {
            // The exchange is started before the destination is looked up, so an unconnected unit
            // is still recorded, closed by Terminar with the IOException message.
            RegistoProva.Troca t = pMotor.Registo.Iniciar(o, RegistoProva.CanalDe(o.Modo));
            Ligacao destino = null;
            // When one unit has several connections, the highest number wins: unit A on
            // connections 3 and 7 is written to on 7.
            lock (pLock)
                foreach (Ligacao l in pLigacoes.Values)
                    if (l.UnitID == o.Destino && (destino == null || l.ID > destino.ID))
                        destino = l;
            try
            {
                if (destino == null)
                    throw new IOException(string.Format("A unidade {0} não está ligada ao servidor GPRS.", o.Destino));
                destino.Escritor.Write(o.Comando + "\r\n");
                OnCommandSent(string.Format("{0}: {1}", o.Destino, o.Comando));
                OnDataSent(string.Format("[{0}] {1}", destino.ID, o.Comando));
                // A successful write only hands the exchange to Aguardar rather than ending it
                // here.
                pMotor.Registo.Aguardar(t);
            }
            catch (Exception ex)
            {
                pMotor.Registo.Terminar(t, false, ex.Message);
            }
        }
        #endregion
    }
}
