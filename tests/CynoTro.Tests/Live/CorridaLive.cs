using System;
using System.Collections;
using System.Collections.Generic;
using CynoTro.Tests.Engine;
using SafetyEngine;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Engine;

namespace CynoTro.Tests.Live
{
    /// <summary>
    /// A race stage (CorridaTeste: two units racing, no modem) started in server mode with no devices, as the start
    /// wizard does: the live screens work on ProvaEngine's race, and what they push stays in its queues.
    /// </summary>
    public class CorridaLive : IDisposable
    {
        internal CorridaTeste Corrida = new CorridaTeste(false);

        public CorridaLive()
        {
            ProvaEngine e = ProvaEngine.GetInstance(Corrida.Prova, Corrida.Etapa, true);
            e.PreIniciarProva();
            e.IniciarProva(false);
            e.IniciarEtapa((IEtapa)Corrida.Etapa.Clone());
        }

        /// <summary>The race entry of the i-th unit, in a list as the screens pass it.</summary>
        internal ArrayList Participante(int i)
        {
            return new ArrayList { new BLParticipacaoProva().GetParticipacaoProvaByVeiculoID(Corrida.Prova.PK_ID, Corrida.Veiculos[i]) };
        }

        /// <summary>Takes every output still queued in the engine, in the order it serves them.</summary>
        internal static List<IOutputComunication> Retirar()
        {
            List<IOutputComunication> r = new List<IOutputComunication>(), lote;
            while ((lote = ProvaEngine.GetInstance().Fila.Retirar(m => true, 0)) != null)
                r.AddRange(lote);
            return r;
        }

        public void Dispose()
        {
            ProvaEngine.GetInstance().TerminarProva();
            Corrida.Dispose();
        }
    }
}
