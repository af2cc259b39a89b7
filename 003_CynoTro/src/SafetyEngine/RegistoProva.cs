using System;
using System.Collections.Generic;
using System.Threading;
using CynoTro.Logger;
using SafetyEngine.Entities;
using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Engine;
using SRODL.ClassDefinition.Logs;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.SafetyProtocols;

namespace SafetyEngine
{
    /// <summary>
    /// What the engines of a running stage share: the race's units (found by UnitID or SIM number), the exchanges
    /// waiting for a unit's reply, and the storage of what units send. Every exchange ends in one log_comunicacao
    /// row (written when it ends: reply, failure or timeout). Positions go to rota_gps (the tracks) and, when reported
    /// live, to rota_sms too (the newest positions the map and analysers follow); in survey mode to rota_raw only.
    /// Alerts go to alerta_recebido when active for the unit in the race (alerta_prova). Thread-safe.
    /// </summary>
    internal class RegistoProva : IDisposable
    {
        #region Nested types
        /// <summary>A unit of the race.</summary>
        internal class Unidade
        {
            public int VeiculoID, SafetyBoxID, ProtocoloID;
            public string UnitID;
            public string Telefone = "";
        }

        /// <summary>One output sent (or being sent) to a unit, until it ends.</summary>
        internal class Troca
        {
            public IOutputComunication Saida;
            public TipoComunicacaoEnum Canal;
            public DateTime Inicio = DateTime.UtcNow;
            public DateTime Prazo = DateTime.MaxValue;
            public bool Terminada;
            public readonly ManualResetEvent Concluida = new ManualResetEvent(false);
            internal Unidade Unidade;
        }
        #endregion

        #region Fields
        private readonly object pLock = new object();
        private readonly int pProvaID;
        private readonly int pGrupoOperadorID;
        private readonly IProtocolHandler[] pHandlers;
        private volatile int pEtapaID;
        private volatile bool pLevantamento;
        private List<Unidade> pUnidades;
        private DateTime pCarregadas = DateTime.MinValue;
        private readonly List<Troca> pPendentes = new List<Troca>();
        private readonly Timer pPrazos;
        private readonly ISRLog pLog = SRLogManager.GetCommonLogger();
        #endregion

        #region Constructors
        /// <param name="grupoOperadorID">The race's SIM group (the units' numbers); &lt;= 0 when numbers are not needed.</param>
        /// <param name="handlers">The handlers tried, in order, to decode a line.</param>
        public RegistoProva(int provaID, int etapaID, int grupoOperadorID, IProtocolHandler[] handlers)
        {
            pProvaID = provaID;
            pEtapaID = etapaID;
            pGrupoOperadorID = grupoOperadorID;
            pHandlers = handlers ?? new IProtocolHandler[0];
            pPrazos = new Timer(VerificarPrazos, null, 1000, 1000);
        }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        /// <summary>Survey mode: positions are survey points (rota_raw).</summary>
        public bool Levantamento { get { return pLevantamento; } set { pLevantamento = value; } }
        #endregion

        #region Exchanges
        /// <summary>
        /// Starts the exchange of an output on a channel; one that expects a reply waits for it from now on, so a
        /// reply that comes back before Aguardar still ends it.
        /// </summary>
        public Troca Iniciar(IOutputComunication saida, TipoComunicacaoEnum canal)
        {
            Troca t = new Troca();
            t.Saida = saida;
            t.Canal = canal;
            t.Unidade = PorDestino(saida.Destino);
            if (!SemResposta(t))
                lock (pLock)
                    pPendentes.Add(t);
            return t;
        }

        /// <summary>No reply is expected: voice call, free SMS, unknown destination.</summary>
        private static bool SemResposta(Troca t)
        {
            TipoComandoEnum tipo = t.Saida.TipoComando;
            return t.Unidade == null || tipo == TipoComandoEnum.SMS || tipo == TipoComandoEnum.CHAMADA_VOZ || t.Saida.Modo == OutputMode.VOICE;
        }

        /// <summary>
        /// The output went out: waits for the unit's reply (ended by Receber or by the timeout), or ends now when no
        /// reply is expected.
        /// </summary>
        public void Aguardar(Troca t)
        {
            if (SemResposta(t))
            {
                Terminar(t, true, "");
                return;
            }
            int segundos = t.Canal == TipoComunicacaoEnum.SMS ? 180 : (t.Saida.TipoComando == TipoComandoEnum.EXTRACAO ? 120 : 60);
            lock (pLock)
                t.Prazo = DateTime.UtcNow.AddSeconds(segundos);
        }

        /// <summary>Ends an exchange (once) and writes its log row.</summary>
        public void Terminar(Troca t, bool sucesso, string recebido)
        {
            lock (pLock)
            {
                if (t.Terminada)
                    return;
                t.Terminada = true;
                pPendentes.Remove(t);
            }
            try
            {
                ILogComunicacao l = new LogComunicacao();
                l.ProvaID = pProvaID;
                l.EtapaID = pEtapaID;
                l.VeiculoID = t.Unidade != null ? t.Unidade.VeiculoID : int.MinValue;
                l.TipoComunicacaoID = (int)t.Canal;
                l.TipoComandoID = (int)t.Saida.TipoComando;
                l.DataInicio = t.Inicio;
                l.DataFim = DateTime.UtcNow;
                l.NumTelefone = t.Saida.Destino ?? "";
                l.ComandoEnviado = t.Saida.Comando;
                l.ComandoRecebido = recebido ?? "";
                l.Sucesso = sucesso;
                new BLLogComunicacao(l).Insert();
            }
            catch (Exception ex)
            {
                pLog.Error("Unable to write the communication log.", ex);
            }
            t.Concluida.Set();
        }

        /// <summary>The channel an output mode is logged as.</summary>
        public static TipoComunicacaoEnum CanalDe(OutputMode modo)
        {
            switch (modo)
            {
                case OutputMode.GSM:
                case OutputMode.SERIE: return TipoComunicacaoEnum.DADOS;
                case OutputMode.VOICE: return TipoComunicacaoEnum.VOZ;
                case OutputMode.GPRS: return TipoComunicacaoEnum.GPRS;
                case OutputMode.GPRS_EXTERNAL: return TipoComunicacaoEnum.GPRS_EXTERNO;
                case OutputMode.COM: return TipoComunicacaoEnum.COM;
            }
            return TipoComunicacaoEnum.SMS;
        }

        private void VerificarPrazos(object estado)
        {
            List<Troca> expiradas = new List<Troca>();
            lock (pLock)
                expiradas.AddRange(pPendentes.FindAll(t => t.Prazo < DateTime.UtcNow));
            foreach (Troca t in expiradas)
                Terminar(t, false, "Sem resposta da unidade.");
        }
        #endregion

        #region Inputs
        /// <summary>
        /// A line received from a unit on a channel: decodes it, stores what it carries, ends the exchange it answers
        /// and raises CommandReceived (and PositionReceived) on the engine it came from. Returns the message, or null
        /// when no handler reads the line.
        /// </summary>
        public MensagemUnidade Receber(string linha, TipoComunicacaoEnum canal, EngineBase origem)
        {
            MensagemUnidade m = null;
            foreach (IProtocolHandler h in pHandlers)
                if ((m = h.Decode(linha)) != null)
                    break;
            if (m == null)
                return null;
            origem.OnCommandReceived(m.ToString());
            Unidade u = PorDestino(m.UnitID);
            if (u == null)
            {
                pLog.WarnFormat("Message from unit '{0}', which is not in race {1}.", m.UnitID, pProvaID);
                return m;
            }
            try
            {
                if (m.Tipo == TipoMensagemUnidade.Posicao || m.Tipo == TipoMensagemUnidade.Trajecto)
                {
                    GuardarPosicao(m, u);
                    origem.OnPositionReceived(m);
                }
                else if (m.Tipo == TipoMensagemUnidade.Alerta)
                    GuardarAlerta(m, u);
            }
            catch (Exception ex)
            {
                pLog.Error(string.Format("Unable to store the message '{0}'.", linha), ex);
            }
            Troca t = null;
            lock (pLock)
                foreach (Troca p in pPendentes)
                    if (p.Unidade == u && Responde(m.Tipo, p.Saida.TipoComando))
                    {
                        t = p;
                        break;
                    }
            if (t != null)
                Terminar(t, true, m.Linha);
            return m;
        }

        /// <summary>Whether a message of a kind answers a command of a type.</summary>
        private static bool Responde(TipoMensagemUnidade tipo, TipoComandoEnum comando)
        {
            if (tipo == TipoMensagemUnidade.Posicao)
                return comando == TipoComandoEnum.POSICAO;
            if (tipo == TipoMensagemUnidade.FimExtraccao)
                return comando == TipoComandoEnum.EXTRACAO;
            return tipo == TipoMensagemUnidade.Resposta && comando != TipoComandoEnum.POSICAO && comando != TipoComandoEnum.EXTRACAO;
        }

        private void GuardarPosicao(MensagemUnidade m, Unidade u)
        {
            if (pLevantamento)
            {
                IRotaRaw r = new RotaRaw(pProvaID, 0, m.Data, m.Longitude, m.Latitude, m.Velocidade, m.Sensores, m.Rumo, true);
                r.SafetyID = u.SafetyBoxID;
                new BLRotaRaw(r).Insert();
                return;
            }
            IRotaGPS g = new RotaGPS();
            g.ProvaID = pProvaID;
            g.EtapaID = pEtapaID;
            g.VeiculoID = u.VeiculoID;
            g.SafetyBoxID = u.SafetyBoxID;
            g.Data = m.Data;
            g.Longitude = m.Longitude;
            g.Latitude = m.Latitude;
            g.Velocidade = m.Velocidade;
            g.Rumo = m.Rumo;
            g.Satelites = m.Satelites;
            g.Sensores = m.Sensores;
            g.Cobertura = m.Satelites > 0;
            new BLRotaGPS(g).Insert();
            if (m.Tipo != TipoMensagemUnidade.Posicao)
                return;
            IRotaSMS s = new RotaSMS();
            s.ProvaID = pProvaID;
            s.EtapaID = pEtapaID;
            s.VeiculoID = u.VeiculoID;
            s.Data = m.Data;
            s.Longitude = m.Longitude;
            s.Latitude = m.Latitude;
            s.Altitude = m.Altitude;
            s.Velocidade = m.Velocidade;
            s.Rumo = m.Rumo;
            s.Satelites = m.Satelites;
            new BLRotaSMS(s).Insert();
        }

        private void GuardarAlerta(MensagemUnidade m, Unidade u)
        {
            IAlertasProva activo = new BLAlertasProva().GetAlertasProvaByID(pProvaID, u.SafetyBoxID, m.Valor);
            if (activo == null || !activo.Activo || pLevantamento)
                return;
            AlertaRecebido a = new AlertaRecebido();
            a.ProvaID = pProvaID;
            a.EtapaID = pEtapaID;
            a.VeiculoID = u.VeiculoID;
            a.SafetyBoxID = u.SafetyBoxID;
            a.ProtocoloID = u.ProtocoloID;
            a.Valor = m.Valor;
            a.Data = m.Data;
            a.Latitude = m.Latitude;
            a.Longitude = m.Longitude;
            a.Velocidade = m.Velocidade;
            a.Rumo = m.Rumo;
            a.Satelites = m.Satelites;
            new BLAlertasRecebidos(a).Insert();
        }
        #endregion

        #region Units
        /// <summary>The unit with this UnitID or SIM number (digits compared, country code optional), or null.</summary>
        private Unidade PorDestino(string destino)
        {
            if (string.IsNullOrEmpty(destino))
                return null;
            string digitos = Digitos(destino);
            for (int tentativa = 0; tentativa < 2; tentativa++)
            {
                List<Unidade> unidades;
                lock (pLock)
                {
                    // Loaded on first use, and again (at most every 30 s) when a destination is not found.
                    if (pUnidades == null || (tentativa == 1 && DateTime.UtcNow - pCarregadas > TimeSpan.FromSeconds(30)))
                        Carregar();
                    unidades = pUnidades;
                }
                Unidade u = unidades.Find(x => x.UnitID == destino);
                if (u == null && digitos.Length >= 6)
                    u = unidades.Find(x => x.Telefone.Length >= 6 && (x.Telefone.EndsWith(digitos) || digitos.EndsWith(x.Telefone)));
                if (u != null)
                    return u;
            }
            return null;
        }

        private static string Digitos(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in s)
                if (char.IsDigit(c))
                    sb.Append(c);
            return sb.ToString();
        }

        /// <summary>Reads the race's participants with a unit (under pLock).</summary>
        private void Carregar()
        {
            pCarregadas = DateTime.UtcNow;
            List<Unidade> unidades = new List<Unidade>();
            try
            {
                string indicativo = "";
                if (pGrupoOperadorID > 0)
                {
                    IGrupoOperador g = new BLGrupoOperador().GetGrupoOperadorByID(pGrupoOperadorID);
                    IIndicativo i = g != null ? new BLIndicativo().GetIndicativoByID(g.IndicativoID) : null;
                    indicativo = i != null ? i.Codigo : "";
                }
                foreach (IParticipacaoProva p in new BLParticipacaoProva().GetParticipacaoProvaByProvaID(pProvaID))
                {
                    if (p.SafetyBoxID <= 0)
                        continue;
                    ISafetyBox sb = new BLSafetyBox().GetSafetyBoxByID(p.SafetyBoxID);
                    if (sb == null)
                        continue;
                    Unidade u = new Unidade();
                    u.VeiculoID = p.VeiculoID;
                    u.SafetyBoxID = sb.PK_ID;
                    u.ProtocoloID = sb.ProtocoloID;
                    u.UnitID = sb.UnitID;
                    ICartaoGrupo cg = pGrupoOperadorID > 0 ? new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(sb.PK_ID, pGrupoOperadorID) : null;
                    ICartaoSIM c = cg != null ? new BLCartao().GetCartaoByID(cg.CartaoID) : null;
                    if (c != null)
                        u.Telefone = Digitos(indicativo + c.Numero);
                    unidades.Add(u);
                }
                pUnidades = unidades;
            }
            catch (Exception ex)
            {
                pLog.Error("Unable to read the race's units.", ex);
                if (pUnidades == null)
                    pUnidades = unidades;
            }
        }
        #endregion

        #region IDisposable
        /// <summary>Stops the timeouts and ends the exchanges still waiting (unanswered).</summary>
        public void Dispose()
        {
            pPrazos.Dispose();
            List<Troca> pendentes;
            lock (pLock)
                pendentes = new List<Troca>(pPendentes);
            foreach (Troca t in pendentes)
                Terminar(t, false, "A prova foi parada.");
        }
        #endregion
    }
}
