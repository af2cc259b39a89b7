/*
 * Checks SRCommandBuilderSender, the builder the live windows use to send commands, against a
 * running race from the CorridaLive fixture shared by the four tests. Most tests empty the
 * engine's queue with CorridaLive.Retirar, let the sender queue outputs, then take them with
 * Retirar and compare mode, command type, text and destination. GPRS and cable exchanges are
 * checked in the communication log instead. Two tests clear ProvaEngine's private static pInstance
 * and put it back in finally, to run the send-config and route-extraction windows' status polls
 * with no engine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Races.ExtractRoute;
using CynoTro.Races.SendUnitConfig;
using CynoTro.Races.Visualizer.Commands;
using CynoTro.Tests.Analysis;
using CynoTro.Tests.Engine;
using SafetyEngine;
using SRBL;
using SRBL.Cartoes;
using SRBL.Protocolos;
using SRBL.Rotas;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Logs;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Events;
using SRODL.Interfaces.Engine;
using Xunit;

namespace CynoTro.Tests.Live
{
    /// <summary>
    /// Commands to units (SRCommandBuilderSender, as the visualizer, the analyser and the send-config, positions and
    /// route-extraction windows call it): the output built for each send mode and where it goes.
    /// </summary>
    public class CommandsTests : IClassFixture<CorridaLive>
    {
        private readonly CorridaLive pC;
        private readonly CorridaTeste c;

        public CommandsTests(CorridaLive corrida)
        {
            pC = corrida;
            // The fixture's race: its prova, etapa, units, vehicles and phone numbers.
            c = corrida.Corrida;
        }

        private List<ILogComunicacao> Logs()
        {
            // Reads this race's log again on every call, so waits see new rows.
            return new BLLogComunicacao().GetLogComunicacaoByLastIDs(c.Prova.PK_ID, c.Etapa.EtapaID, 0, 500).Cast<ILogComunicacao>().ToList();
        }

        [Fact]
        public void SmsDataAndVoiceGoToTheUnitsNumberAndGprsToItsUnitID()
        {
            // Empties the queue so that the Retirar below returns only this test's outputs.
            CorridaLive.Retirar();
            SRCommandBuilderSender s = new SRCommandBuilderSender();
            // GPRSEvent is static: it tells every sender that the first unit is connected on GPRS.
            // The call after the sends clears it again so other tests do not see the connection.
            SRCommandBuilderSender.GPRSEvent(new IDChangedEventArgs(new Hashtable { { 1L, c.Unidades[0].UnitID } }));
            List<string> shown = FormAccess.Run(() =>
            {
                // SMS, DATA and VOICE are queued as None, GSM and VOICE, all to the unit's phone,
                // and the voice call carries empty text. The GPRS send is not queued, which leaves
                // three outputs.
                s.SendCommands(pC.Participante(0), CommandType.GetPosition, CommandSendMode.SMS, true);
                s.SendCommands(pC.Participante(0), CommandType.GetPosition, CommandSendMode.DATA, true);
                s.SendCommands(pC.Participante(0), CommandType.VoiceCall, CommandSendMode.VOICE, true);
                s.SendCommands(pC.Participante(0), CommandType.GetPosition, CommandSendMode.GPRS, true);
            });
            SRCommandBuilderSender.GPRSEvent(new IDChangedEventArgs(new Hashtable()));

            Assert.Empty(shown);
            List<IOutputComunication> q = CorridaLive.Retirar();
            Assert.Equal(new[] { (int)OutputMode.None, (int)OutputMode.GSM, (int)OutputMode.VOICE }, q.Select(o => (int)o.Modo));
            Assert.Equal(new[] { (int)TipoComandoEnum.POSICAO, (int)TipoComandoEnum.POSICAO, (int)TipoComandoEnum.CHAMADA_VOZ }, q.Select(o => (int)o.TipoComando));
            Assert.Equal(new[] { "POS", "POS", "" }, q.Select(o => o.Comando));
            Assert.All(q, o => Assert.Equal(c.Telefones[0], o.Destino));
            // This race runs no GPRS server: the output is logged at once as not sent, addressed to the UnitID.
            ILogComunicacao gprs = Logs().Single(l => l.TipoComunicacaoID == (int)TipoComunicacaoEnum.GPRS);
            Assert.Equal(c.Unidades[0].UnitID, gprs.NumTelefone);
            Assert.Equal("POS", gprs.ComandoEnviado);
            Assert.False(gprs.Sucesso);
        }

        [Fact]
        public void AConfigurationIsQueuedAsOneBatchAndARouteExtractionStartsAtTheLastStoredFix()
        {
            int protocolo = c.Unidades[1].ProtocoloID;
            // The first CONFIGURACAO command of the second unit's protocol; its one parameter at
            // place 0 gets the value "60".
            IComando intervalo = (IComando)new BLComando().GetComandosByTipo(protocolo, TipoComandoEnum.CONFIGURACAO)[0];
            IListaConfiguracoes lista = new ListaConfiguracoes { Nome = TestSupport.Unique("Cfg"), ProtocoloID = protocolo, GrupoOperadorID = c.Prova.GrupoOperadorID };
            new BLListaConfiguracoes(lista).Insert();
            new BLConfiguracaoComando(new ConfiguracaoComando(lista.ListaID, intervalo.CommandoID, protocolo)).SafeInsertWithParameters(
                new List<IConfiguracaoParametro> { new ConfiguracaoParametro(lista.ListaID, intervalo.CommandoID, protocolo, 0, "60") });
            // The card of the second unit in the race's operator group is pointed at the new list,
            // which is how SendCommandsConfig finds the values to send.
            ICartaoGrupo cartao = new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(c.Unidades[1].PK_ID, c.Prova.GrupoOperadorID);
            cartao.ListaID = lista.ListaID;
            cartao.ProtocoloID = protocolo;
            new BLCartaoGrupo(cartao).Update();
            // The extraction's two dates get usable defaults (the window replaces them), so no parameter form opens.
            IComando extraccao = (IComando)new BLComando().GetComandosByTipo(protocolo, TipoComandoEnum.EXTRACAO)[0];
            foreach (IParametro p in new BLParametro().GetParametrosByComando(protocolo, extraccao.CommandoID))
            {
                // Every extraction parameter gets a parseable date as its default.
                p.DefaultValue = "2000-01-01 00:00:00";
                new BLParametro(p).Update();
            }
            // A fix dated later than any other, so it is the last one stored for the second
            // vehicle.
            DateTime ultima = new DateTime(2030, 5, 1, 10, 20, 30);
            new BLRotaGPS(new RotaGPS { ProvaID = c.Prova.PK_ID, EtapaID = c.Etapa.EtapaID, VeiculoID = c.Veiculos[1], SafetyBoxID = c.Unidades[1].PK_ID,
                Data = ultima, Latitude = 38.7, Longitude = -9.1, Satelites = 8, Cobertura = true }).Insert();
            // The extraction window is keyed by the vehicle ID as text and passed by ref, because
            // the sender replaces its start time.
            var janelas = new Dictionary<string, SRCommandBuilderSender.ExtractTimePair>
            {
                { c.Veiculos[1].ToString(), new SRCommandBuilderSender.ExtractTimePair(ultima.AddHours(-1), ultima.AddMinutes(30)) }
            };

            CorridaLive.Retirar();
            List<string> shown = FormAccess.Run(() =>
            {
                // GSM mode queues the configuration as OutputMode.None, and ByteBlocked queues the
                // extraction as SERIE.
                new SRCommandBuilderSender().SendCommandsConfig(pC.Participante(1), CommandSendMode.GSM);
                new SRCommandBuilderSender().SendCommandsExtractRoute(pC.Participante(1), CommandSendMode.ByteBlocked, true, ref janelas);
            });

            Assert.Empty(shown);
            // The configuration goes into the engine's configuration queue as one batch, and the
            // extraction into the route queue.
            Assert.Equal(1, ProvaEngine.GetInstance().QueueConfigsCount);
            Assert.Equal(1, ProvaEngine.GetInstance().QueueRotasCount);
            List<IOutputComunication> q = CorridaLive.Retirar();
            Assert.Equal(new[] { (int)OutputMode.None, (int)OutputMode.SERIE }, q.Select(o => (int)o.Modo));
            Assert.Equal(new[] { (int)TipoComandoEnum.CONFIGURACAO, (int)TipoComandoEnum.EXTRACAO }, q.Select(o => (int)o.TipoComando));
            // The start is the last fix, not the hour before it: 2030-05-01 10:20:30 gives
            // 20300501102030, and the end, 30 minutes later, gives 20300501105030.
            Assert.Equal(new[] { "INT 60", "EXT 20300501102030,20300501105030" }, q.Select(o => o.Comando));
            Assert.All(q, o => Assert.Equal(c.Telefones[1], o.Destino));
            Assert.Equal(ultima, janelas[c.Veiculos[1].ToString()].StartExtractTime);

            // Once the race has no engine left, the send-config window's status poll waits its interval after a failed
            // pass (it looped at once, thousands of passes and logged errors a second).
            System.Reflection.FieldInfo instance = typeof(ProvaEngine).GetField("pInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            object engine = instance.GetValue(null);
            int passes = 0;
            // With pInstance null, ProvaEngine.GetInstance finds no engine, as after the race is
            // paused.
            instance.SetValue(null, null);
            try
            {
                FormAccess.Run(() =>
                {
                    using (SRSendUnitConfig f = new SRSendUnitConfig())
                    {
                        IntPtr h = f.Handle;
                        ToolStripStatusLabel pending = FormAccess.Get<ToolStripStatusLabel>(f, "tsslblPendingExtract");
                        pending.Text = "";
                        // A pass that finds no engine shows "0". Resetting the label to "" lets
                        // the next "0" raise TextChanged again, so every pass is counted.
                        pending.TextChanged += (s, e) => { if (pending.Text == "0") { passes++; pending.Text = ""; } };
                        // The poll runs on a task while this thread keeps pumping messages for the
                        // label updates.
                        System.Threading.Tasks.Task poll = System.Threading.Tasks.Task.Run(() => FormAccess.DoWork(f, "bwRefreshStatus", "bwRefreshStatus_DoWork", null));
                        // At least 20 rounds of 100 ms. At i == 20 the worker is asked to stop,
                        // and pumping goes on until the poll ends, so exactly one pass must fit in
                        // those two seconds.
                        for (int i = 0; i < 20 || !poll.IsCompleted; i++)
                        {
                            if (i == 20)
                                FormAccess.Get<System.ComponentModel.BackgroundWorker>(f, "bwRefreshStatus").CancelAsync();
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                });
            }
            finally
            {
                // The engine is put back even if the poll fails, so the other tests keep their
                // race.
                instance.SetValue(null, engine);
            }
            Assert.Equal(1, passes);
        }

        [Fact]
        public void TheRouteExtractionWindowListsTheRacingParticipants()
        {
            string[] listed = null;
            List<string> shown = FormAccess.Run(() =>
            {
                using (SRExtractRoute f = new SRExtractRoute())
                {
                    IntPtr h = f.Handle;
                    // The fill worker runs with true, and its list's item names are the vehicle
                    // IDs.
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", true);
                    listed = FormAccess.Get<ListView>(f, "lvParticipants").Items.Cast<ListViewItem>().Select(i => i.Name).OrderBy(n => n).ToArray();
                }
            });

            Assert.Empty(shown);
            // Both sides are sorted, so the order of the list does not matter, only that each
            // vehicle of the race is listed once.
            Assert.Equal(c.Veiculos.Select(v => v.ToString()).OrderBy(n => n), listed);

            // Once the race is paused no engine is left: the log poll says so and ends (it looped on the missing engine).
            System.Reflection.FieldInfo instance = typeof(ProvaEngine).GetField("pInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            object engine = instance.GetValue(null);
            bool ended = false;
            instance.SetValue(null, null);
            try
            {
                shown = FormAccess.Run(() =>
                {
                    using (SRExtractRoute f = new SRExtractRoute())
                    {
                        IntPtr h = f.Handle;
                        System.Threading.Tasks.Task poll = System.Threading.Tasks.Task.Run(() => FormAccess.DoWork(f, "bwRefreshStatus", "bwRefreshStatus_DoWork", null));
                        // Up to 100 rounds of 100 ms, about ten seconds, for the poll to end by
                        // itself.
                        for (int i = 0; i < 100 && !poll.IsCompleted; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                        }
                        ended = poll.IsCompleted;
                    }
                });
            }
            finally
            {
                instance.SetValue(null, engine);
            }
            Assert.True(ended);
            // Before ending, the poll shows that the race or stage was ended or paused.
            Assert.Contains("A prova/etapa foi terminada/pausada, a janela irá ser encerrada.", shown);
        }

        [Fact]
        public void ACommandByCableReachesTheUnitOnTheSerialLinkAndItsReplyIsLogged()
        {
            string porta = Path.Combine(Path.GetTempPath(), TestSupport.Unique("cynotro-cabo-"));
            c.Unidade(0).LigarCabo(porta);
            // A COM engine for this race on that path at 9600 baud, with every protocol of the
            // factory.
            ICOMEngine cabo = new COMEngine { ProvaID = c.Prova.PK_ID, EtapaID = c.Etapa.EtapaID, PortaCOM = porta, Baudrate = 9600,
                ProtocolsUsed = ProtocolFactory.Factory.GetProtocolArray() };
            cabo.IniciaServico();
            try
            {
                // The command goes to the first participation of the first participant, over COM.
                List<string> shown = FormAccess.Run(() => new SRCommandBuilderSender().SendCOMCommand(cabo,
                    (SRODL.ClassDefinition.Provas.IParticipacaoProva)pC.Participante(0)[0], CommandType.GetPosition, CommandSendMode.COM, true));

                Assert.Empty(shown);
                ProvaEngineTests.Esperar(() => Logs().Any(l => l.TipoComunicacaoID == (int)TipoComunicacaoEnum.COM), "the cable exchange in the log");
                ILogComunicacao l0 = Logs().Single(l => l.TipoComunicacaoID == (int)TipoComunicacaoEnum.COM);
                Assert.Equal(c.Unidades[0].UnitID, l0.NumTelefone);
                Assert.Equal("POS", l0.ComandoEnviado);
                Assert.True(l0.Sucesso);
                // The cable log row records the UnitID in NumTelefone, the sent "POS", and the
                // unit's reply.
                Assert.StartsWith("POS," + c.Unidades[0].UnitID, l0.ComandoRecebido);
            }
            finally
            {
                // The COM service is stopped even when an assertion fails, so the link does not
                // stay open.
                cabo.TerminaServico();
            }
        }
    }
}
