using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CynoTro.Races.Log;
using CynoTro.Tests.Analysis;
using DeviceStandIn;
using SafetyEngine;
using SRBL;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition.Engine;
using SRODL.ClassDefinition.Logs;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.SafetyProtocols;
using Xunit;

namespace CynoTro.Tests.Engine
{
    /// <summary>
    /// A race stage started in server mode on the stand-ins: one stand-in modem on a pty, two stand-in units on GPRS
    /// (the first sends alerts SOS, active, and BAT, inactive). The log windows' subscriptions are recorded.
    /// </summary>
    public class CorridaEmCurso : IDisposable
    {
        internal CorridaTeste Corrida = new CorridaTeste(true);
        internal ProvaEngine Motor;
        internal UnidadeGPS[] Unidades = new UnidadeGPS[2];
        /// <summary>
        /// These are filled by engine event handlers on other threads while the tests read them,
        /// hence the concurrent queues.
        /// </summary>
        internal ConcurrentQueue<int> Sinal = new ConcurrentQueue<int>();
        internal ConcurrentQueue<string> Registo = new ConcurrentQueue<string>();
        internal ConcurrentQueue<object> Posicoes = new ConcurrentQueue<object>();
        internal ConcurrentQueue<string> Mensagens = new ConcurrentQueue<string>();
        /// <summary>
        /// Replaced whole by each IDChanged event. The field is volatile so a polling thread sees
        /// the newest table.
        /// </summary>
        internal volatile Hashtable Ligadas = new Hashtable();

        public CorridaEmCurso()
        {
            for (int i = 0; i < 2; i++)
                Unidades[i] = Corrida.Unidade(i);
            Unidades[0].AgendarAlerta("SOS", 1);
            Unidades[0].AgendarAlerta("BAT", 2);
            ModemGSM modem = new ModemGSM(Corrida.Modem.PortaCOM, Corrida.Modem.IMEI, Unidades.ToList());
            Corrida.Dispositivos.Add(modem);
            modem.Iniciar();

            // Binding port 0 lets the system pick a free port. The listener is stopped at once so
            // that the engine's GPRS server can take that port.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            ushort porta = (ushort)((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            // The start wizard's order: engine, GPRS settings, PreIniciarProva, subscriptions, IniciarProva, IniciarEtapa.
            Motor = ProvaEngine.GetInstance(Corrida.Prova, Corrida.Etapa, true);
            Motor.GPRSServerEnabled = true;
            Motor.IP = IPAddress.Loopback;
            Motor.Porta = porta;
            // GPRSEngine and the modems are reached only after PreIniciarProva, and the handlers
            // are attached before IniciarProva, as in the wizard.
            Motor.PreIniciarProva();
            // Each event brings the engine's whole table of connected units, which replaces
            // Ligadas.
            Motor.GPRSEngine.SubscribeIDChangedEventHandler(e => Ligadas = e.DataSource);
            Motor.GPRSEngine.SubscribePositionReceivedEventHandler(e => Posicoes.Enqueue(e.Posicao));
            Motor.GPRSEngine.SubscribeCommandReceivedEventHandler(e => Mensagens.Enqueue(e.Comando));
            Motor.ModemCollection[0].SubscribeGSMLevelEventHandler(e => Sinal.Enqueue(e.Level));
            Motor.ModemCollection[0].SubscribeNetworkRegistryEventHandler(e => Registo.Enqueue(e.Network));
            Motor.IniciarProva(false);
            // The engine is given a clone of the stage and not the fixture's own object.
            Motor.IniciarEtapa((IEtapa)Corrida.Etapa.Clone());
            // The units connect only after the stage has started, to the loopback port chosen
            // above.
            foreach (UnidadeGPS u in Unidades)
                u.LigarGPRS("127.0.0.1", porta);
        }

        public void Dispose()
        {
            // Ending the race clears Iniciada, so the stop tests can start their own engine
            // afterwards.
            Motor.TerminarProva();
            Corrida.Dispose();
        }
    }

    public class ProvaEngineTests : IClassFixture<CorridaEmCurso>
    {
        private readonly CorridaEmCurso pC;

        public ProvaEngineTests(CorridaEmCurso c)
        {
            pC = c;
        }

        /// <summary>
        /// Polls every 200 ms until the condition holds or the deadline passes; the default of 20
        /// seconds gives about 100 polls. The last Assert checks the condition once more, so a
        /// condition met right at the deadline still passes.
        /// </summary>
        internal static void Esperar(Func<bool> condicao, string oQue, int segundos = 20)
        {
            DateTime limite = DateTime.UtcNow.AddSeconds(segundos);
            while (!condicao() && DateTime.UtcNow < limite)
                Thread.Sleep(200);
            Assert.True(condicao(), "Timed out waiting for " + oQue);
        }

        private List<ILogComunicacao> Logs()
        {
            // A fresh read on every call, so Esperar sees rows written meanwhile. The fixture's
            // race and stage limit it to this class's log.
            return new BLLogComunicacao().GetLogComunicacaoByLastIDs(pC.Corrida.Prova.PK_ID, pC.Corrida.Etapa.EtapaID, 0, 500).Cast<ILogComunicacao>().ToList();
        }

        [Fact]
        public void StartOpensTheModemAndMarksTheRaceRunningAndASecondStartIsRefused()
        {
            Assert.True(ProvaEngine.Iniciada);
            Assert.Equal(pC.Corrida.Modem.IMEI, pC.Motor.ModemCollection.Single().Modem.IMEI);
            Assert.Contains(new BLProva().GetProvaByEstado(EstadoEtapaProvaEnum.EmCurso).Cast<IProva>(), p => p.PK_ID == pC.Corrida.Prova.PK_ID);
            Assert.Contains(new BLEtapa().GetEtapasByProvaIDAndEstado(pC.Corrida.Prova.PK_ID, EstadoEtapaProvaEnum.EmCurso).Cast<IEtapa>(),
                e => e.EtapaID == pC.Corrida.Etapa.EtapaID);
            // A second start with arguments while the engine runs is refused.
            Assert.Throws<InvalidOperationException>(() => ProvaEngine.GetInstance(pC.Corrida.Prova, pC.Corrida.Etapa, true));
        }

        [Fact]
        public void LogWindowsGetSignalRegistrationUnitsAndPositionsStoredInTheDatabase()
        {
            Esperar(() => pC.Sinal.Any(), "the signal level");
            // The first signal level reported falls between 14 and 26.
            Assert.InRange(pC.Sinal.First(), 14, 26);
            Esperar(() => pC.Registo.Contains("Registado (rede local)"), "the network registration");
            Esperar(() => pC.Ligadas.Count == 2, "both units in the GPRS table");
            // Keys of the connection table are longs and its values are the units' UnitIDs.
            Assert.All(pC.Ligadas.Keys.Cast<object>(), k => Assert.IsType<long>(k));
            Assert.True(pC.Ligadas.ContainsValue(pC.Corrida.Unidades[1].UnitID));
            // The position event carries a MensagemUnidade for the second unit.
            Esperar(() => pC.Posicoes.OfType<MensagemUnidade>().Any(m => m.UnitID == pC.Corrida.Unidades[1].UnitID), "a position raised");

            int veiculo = pC.Corrida.Veiculos[1];
            // The stored positions are read per race, stage and vehicle. The second unit belongs
            // to the second vehicle.
            Esperar(() => new BLRotaGPS().GetRotaGPSByParticipante(pC.Corrida.Prova.PK_ID, pC.Corrida.Etapa.EtapaID, veiculo, false).Count > 0, "a stored position");
            IRotaGPS g = (IRotaGPS)new BLRotaGPS().GetRotaGPSByParticipante(pC.Corrida.Prova.PK_ID, pC.Corrida.Etapa.EtapaID, veiculo, false)[0];
            Assert.Equal(pC.Corrida.Unidades[1].PK_ID, g.SafetyBoxID);
            Assert.InRange(g.Latitude, 38.69, 38.72);
            // The last positions are keyed by vehicle ID.
            Dictionary<int, IRotaSMS> ultimas = new BLRotaSMS().ObterUltimasPosicoes(pC.Corrida.Prova.PK_ID, pC.Corrida.Etapa.EtapaID, EstadoParticipacaoEnum.EmProva);
            Assert.True(ultimas.ContainsKey(veiculo));

            Assert.True(pC.Motor.ModemCollection[0].ReiniciaModem());
            // The modem's log window: Reiniciar clicked again while its restart runs starts no second one (it threw).
            FormAccess.Run(() =>
            {
                using (SRModemLogger f = new SRModemLogger(pC.Motor.ModemCollection[0]))
                {
                    IntPtr h = f.Handle;
                    // Two clicks in a row; the second comes while the restart worker started by
                    // the first is still busy.
                    FormAccess.Call(f, "tsbtnRestart_Click", null, EventArgs.Empty);
                    FormAccess.Call(f, "tsbtnRestart_Click", null, EventArgs.Empty);
                    // Pumping messages lets the worker's completion run on this thread until
                    // IsBusy turns false.
                    while (FormAccess.Get<BackgroundWorker>(f, "bwRestartModem").IsBusy)
                        Application.DoEvents();
                    // The closing handler is called directly with null event arguments before the
                    // form is disposed.
                    FormAccess.Call(f, "SRModemLogger_FormClosing", f, null);
                }
            });
            // A new empty table makes the wait below pass only after the restarted service reports
            // both units again.
            pC.Ligadas = new Hashtable();
            Assert.True(pC.Motor.GPRSEngine.ReiniciaServico());
            Esperar(() => pC.Ligadas.Count == 2, "both units connected again");
        }

        [Fact]
        public void QueuedCommandsReachTheUnitsByEveryChannelAndAreLogged()
        {
            // The SafetyHost2010 handler encodes the text of each output for its send mode.
            IProtocolHandler h = ProtocolFactory.Factory.GetProtocolHandler(ProtocolFactory.Factory.SafetyVersions.SafetyHost2010);
            Esperar(() => pC.Ligadas.ContainsValue(pC.Corrida.Unidades[1].UnitID), "the second unit on GPRS");
            DateTime agora = DateTime.UtcNow;
            // OutputMode.None goes out as SMS to the first unit's phone, GPRS goes to the second
            // unit's UnitID, and SERIE goes out as data to the second unit's phone. The log rows
            // below show this mapping.
            pC.Motor.Push(new OutputComunication(OutputMode.None, TipoComandoEnum.POSICAO, h.Encode("POS", new object[0], OutputMode.None), pC.Corrida.Telefones[0], h));
            pC.Motor.Push(new OutputComunication(OutputMode.GPRS, TipoComandoEnum.CONFIGURACAO, h.Encode("INT {0}", new object[] { 30 }, OutputMode.GPRS), pC.Corrida.Unidades[1].UnitID, h));
            // The extraction asks for the hour before and the hour after now.
            pC.Motor.Push(new OutputComunication(OutputMode.SERIE, TipoComandoEnum.EXTRACAO, h.Encode("EXT {0},{1}", new object[] { agora.AddHours(-1), agora.AddHours(1) }, OutputMode.SERIE),
                pC.Corrida.Telefones[1], h));

            // Up to 40 seconds for three exchanges marked as successful.
            Esperar(() => Logs().Count(l => l.Sucesso) >= 3, "three answered exchanges in the log", 40);
            // Each Single expects exactly one row of that communication type in this race's log.
            ILogComunicacao sms = Logs().Single(l => l.TipoComunicacaoID == (int)TipoComunicacaoEnum.SMS);
            Assert.Equal(pC.Corrida.Veiculos[0], sms.VeiculoID);
            Assert.Equal((int)TipoComandoEnum.POSICAO, sms.TipoComandoID);
            Assert.StartsWith("POS," + pC.Corrida.Unidades[0].UnitID, sms.ComandoRecebido);
            ILogComunicacao gprs = Logs().Single(l => l.TipoComunicacaoID == (int)TipoComunicacaoEnum.GPRS);
            Assert.True(gprs.Sucesso);
            Assert.Equal("ACK," + pC.Corrida.Unidades[1].UnitID + ",INT 30", gprs.ComandoRecebido);
            Assert.Contains("INT 30", pC.Unidades[1].Recebidos);
            ILogComunicacao dados = Logs().Single(l => l.TipoComunicacaoID == (int)TipoComunicacaoEnum.DADOS);
            Assert.True(dados.Sucesso);
            Assert.StartsWith("END," + pC.Corrida.Unidades[1].UnitID, dados.ComandoRecebido);

            // Alerts: only the one active for the unit in the race is stored.
            Esperar(() => pC.Mensagens.Any(m => m.Contains("Alerta BAT")), "the inactive alert");
            // Both alerts reach the engine, but only SOS, the one active for the unit in the race,
            // is stored as the last alert of the first vehicle.
            Assert.Equal("SOS", new BLAlertasRecebidos().GetUltimosAlertas(pC.Corrida.Prova.PK_ID, pC.Corrida.Etapa.EtapaID, EstadoParticipacaoEnum.EmProva)[pC.Corrida.Veiculos[0]].Valor);
        }
    }

    public class ProvaEngineStopTests
    {
        /// <summary>
        /// The wizard's order without the GPRS settings.
        /// </summary>
        private static void Iniciar(CorridaTeste c)
        {
            ProvaEngine e = ProvaEngine.GetInstance(c.Prova, c.Etapa, true);
            e.PreIniciarProva();
            e.IniciarProva(false);
            e.IniciarEtapa((IEtapa)c.Etapa.Clone());
        }

        private static void Estados(CorridaTeste c, EstadoEtapaProvaEnum prova, EstadoEtapaProvaEnum etapa)
        {
            // After every stop path the engine reports that it is not started.
            Assert.False(ProvaEngine.Iniciada);
            Assert.Contains(new BLProva().GetProvaByEstado(prova).Cast<IProva>(), p => p.PK_ID == c.Prova.PK_ID);
            Assert.Contains(new BLEtapa().GetEtapasByProvaIDAndEstado(c.Prova.PK_ID, etapa).Cast<IEtapa>(), e => e.EtapaID == c.Etapa.EtapaID);
        }

        [Fact]
        public void StopCodesEndTheStageThenPauseOrPauseOrEndTheRace()
        {
            using (CorridaTeste c = new CorridaTeste(false))
            {
                Iniciar(c);
                ProvaEngine.GetInstance().TerminarEtapa();
                ProvaEngine.GetInstance().PausarProva();
                // Ending the stage and then pausing leaves the stage Terminada and the race
                // EmCurso.
                Estados(c, EstadoEtapaProvaEnum.EmCurso, EstadoEtapaProvaEnum.Terminada);

                Iniciar(c);
                // With no modem in the race an SMS stays queued until the queue is cleared.
                ProvaEngine.GetInstance().Push(new OutputComunication(OutputMode.None, TipoComandoEnum.POSICAO, "POS", c.Telefones[0], null));
                Assert.Equal(1, ProvaEngine.GetInstance().QueueDataCount);
                ProvaEngine.GetInstance().ClearQueueData();
                Assert.Equal(0, ProvaEngine.GetInstance().QueueDataCount);
                ProvaEngine.GetInstance().PausarProva();
                // Pausing without ending the stage leaves both the race and the stage EmCurso.
                Estados(c, EstadoEtapaProvaEnum.EmCurso, EstadoEtapaProvaEnum.EmCurso);

                Iniciar(c);
                ProvaEngine.GetInstance().TerminarProva();
                // Ending the race ends both the race and the stage.
                Estados(c, EstadoEtapaProvaEnum.Terminada, EstadoEtapaProvaEnum.Terminada);
            }
        }

        [Fact]
        public void StartFailsWhenAModemDoesNotAnswer()
        {
            using (CorridaTeste c = new CorridaTeste(true))
            {
                ProvaEngine e = ProvaEngine.GetInstance(c.Prova, c.Etapa, true);
                Assert.ThrowsAny<Exception>(() => e.PreIniciarProva());
                Assert.False(ProvaEngine.Iniciada);
                Assert.Empty(e.ModemCollection);
            }
        }
    }
}
