using System;
using System.Collections.Generic;
using System.Threading;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// The race's pending outputs, in five queues (data/SMS, voice, route extractions, GPRS, unit configurations).
    /// Each entry is a batch sent in order by one engine: one output, or a unit's whole configuration. The modem
    /// and GPRS engines take the entries whose channel they serve. Thread-safe.
    /// </summary>
    internal class FilaSaidas
    {
        #region Constants
        public const int DADOS = 0, VOZ = 1, ROTAS = 2, GPRS = 3, CONFIGS = 4;
        /// <summary>Order in which the queues are served.</summary>
        private static readonly int[] ORDEM = { CONFIGS, DADOS, ROTAS, VOZ, GPRS };
        #endregion

        #region Fields
        private readonly LinkedList<List<IOutputComunication>>[] pFilas = new LinkedList<List<IOutputComunication>>[5];
        #endregion

        #region Constructors
        public FilaSaidas()
        {
            for (int i = 0; i < pFilas.Length; i++)
                pFilas[i] = new LinkedList<List<IOutputComunication>>();
        }
        #endregion

        #region Methods
        /// <summary>The queue an output goes to.</summary>
        public static int FilaDe(IOutputComunication o)
        {
            if (o.Modo == OutputMode.GPRS || o.Modo == OutputMode.GPRS_EXTERNAL)
                return GPRS;
            if (o.TipoComando == SRODL.Enums.TipoComandoEnum.EXTRACAO)
                return ROTAS;
            return o.Modo == OutputMode.VOICE ? VOZ : DADOS;
        }

        public void Colocar(int fila, List<IOutputComunication> lote)
        {
            lock (pFilas)
            {
                pFilas[fila].AddLast(lote);
                Monitor.PulseAll(pFilas);
            }
        }

        public int Contar(int fila)
        {
            lock (pFilas)
                return pFilas[fila].Count;
        }

        public void Limpar(int fila)
        {
            lock (pFilas)
                pFilas[fila].Clear();
        }

        /// <summary>
        /// Takes the first entry (queues in service order) whose channel serve accepts, waiting up to ms
        /// milliseconds for one; null when none came.
        /// </summary>
        public List<IOutputComunication> Retirar(Predicate<OutputMode> serve, int ms)
        {
            DateTime limite = DateTime.UtcNow.AddMilliseconds(ms);
            lock (pFilas)
            {
                while (true)
                {
                    foreach (int f in ORDEM)
                        for (LinkedListNode<List<IOutputComunication>> n = pFilas[f].First; n != null; n = n.Next)
                            if (serve(n.Value[0].Modo))
                            {
                                pFilas[f].Remove(n);
                                return n.Value;
                            }
                    int resta = (int)(limite - DateTime.UtcNow).TotalMilliseconds;
                    if (resta <= 0)
                        return null;
                    Monitor.Wait(pFilas, resta);
                }
            }
        }
        #endregion
    }
}
