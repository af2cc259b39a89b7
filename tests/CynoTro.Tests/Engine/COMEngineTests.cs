/*
 * Connects the COM engine to a race unit over a cable at a temporary path and sends the unit a
 * position command. It then waits for three effects: a successful COM log row for the unit's
 * vehicle, a MensagemUnidade raised to the subscriber, and GPS fixes stored for that vehicle. The
 * engine is stopped in a finally block so its service ends with the test.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using DeviceStandIn;
using SafetyEngine;
using SRBL;
using SRBL.Rotas;
using SRODL.ClassDefinition.Engine;
using SRODL.ClassDefinition.Logs;
using SRODL.Enums;
using SRODL.Interfaces.Engine;
using Xunit;

namespace CynoTro.Tests.Engine
{
    public class COMEngineTests
    {
        [Fact]
        public void CableLinkSendsACommandAndStoresAndRaisesTheUnitsPositions()
        {
            using (CorridaTeste c = new CorridaTeste(false))
            {
                // A unique temporary path serves as the port name, shared by the unit's cable and
                // the engine.
                string porta = Path.Combine(Path.GetTempPath(), TestSupport.Unique("cynotro-cabo-"));
                c.Unidade(0).LigarCabo(porta);
                ConcurrentQueue<object> posicoes = new ConcurrentQueue<object>();
                ICOMEngine e = new COMEngine();
                e.ProvaID = c.Prova.PK_ID;
                e.EtapaID = c.Etapa.EtapaID;
                e.PortaCOM = porta;
                e.Baudrate = c.Unidades[0].Baudrate;
                e.Log = CynoTro.Logger.SRLogManager.GetDeviceLogger("COMLogger");
                e.ProtocolsUsed = ProtocolFactory.Factory.GetProtocolArray();
                e.IniciaServico();
                try
                {
                    // The handler may run on an engine thread. The concurrent queue lets the test
                    // thread read what it enqueues.
                    e.SubscribePositionReceivedEventHandler(p => posicoes.Enqueue(p.Posicao));
                    e.Push(new OutputComunication(OutputMode.COM, TipoComandoEnum.POSICAO, "POS", c.Unidades[0].UnitID, e.ProtocolsUsed[0]));
                    // Esperar polls until the condition holds, and the text names what was
                    // awaited.
                    ProvaEngineTests.Esperar(() => new BLLogComunicacao().GetLogComunicacaoByLastIDs(c.Prova.PK_ID, c.Etapa.EtapaID, 0, 10).Count > 0, "the log row");
                    ILogComunicacao l = (ILogComunicacao)new BLLogComunicacao().GetLogComunicacaoByLastIDs(c.Prova.PK_ID, c.Etapa.EtapaID, 0, 10)[0];
                    Assert.True(l.Sucesso);
                    Assert.Equal((int)TipoComunicacaoEnum.COM, l.TipoComunicacaoID);
                    Assert.Equal(c.Veiculos[0], l.VeiculoID);
                    ProvaEngineTests.Esperar(() => posicoes.OfType<MensagemUnidade>().Any(), "a position raised");
                    Assert.NotEmpty(new BLRotaGPS().GetRotaGPSByParticipante(c.Prova.PK_ID, c.Etapa.EtapaID, c.Veiculos[0], false));
                }
                finally
                {
                    e.TerminaServico();
                }
            }
        }
    }
}
