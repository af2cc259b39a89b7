using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// Radar zones of a stage: read by stage, saved as a whole with BulkInsert, or deleted one by one.
    /// </summary>
    public class BLZonaRadar : IBLZonaRadar
    {
        #region Fields
        private IZonaRadar pZonaRadar;
        #endregion

        #region Constructors
        public BLZonaRadar() { }

        /// <summary>Works on the given zone (kept by reference).</summary>
        public BLZonaRadar(IZonaRadar zonaRadar)
        {
            pZonaRadar = zonaRadar;
        }
        #endregion

        #region Methods
        public ArrayList GetZonasRadar(int provaID, int etapaID)
        {
            return DALZonaRadar.ObterPorEtapa(provaID, etapaID);
        }

        /// <summary>Checks every zone, then replaces the stage's zones with them (numbers kept).</summary>
        public void BulkInsert(int provaID, int etapaID, ArrayList zonas)
        {
            foreach (IZonaRadar z in zonas)
            {
                Check(z);
                z.ProvaID = provaID;
                z.EtapaID = etapaID;
            }
            DALZonaRadar.Substituir(provaID, etapaID, zonas);
        }

        /// <summary>Not offered: zones are read per stage.</summary>
        public ArrayList GetAllObjects()
        {
            throw new NotSupportedException();
        }

        public void Insert()
        {
            Validate();
            DALZonaRadar.Inserir(pZonaRadar);
        }

        public void Update()
        {
            Validate();
            DALZonaRadar.Actualizar(pZonaRadar);
        }

        public void Delete()
        {
            DALZonaRadar.Apagar(pZonaRadar.ProvaID, pZonaRadar.EtapaID, pZonaRadar.ZonaID);
        }

        public void Validate()
        {
            Check(pZonaRadar);
        }

        /// <summary>A zone needs a name, a speed limit above 0, and an end not before its start.</summary>
        private static void Check(IZonaRadar z)
        {
            if (String.IsNullOrEmpty(z.ZonaNome) || z.ZonaNome.Trim().Length == 0)
                throw new ArgumentException("The zone has no name.", "Nome");
            if (z.VelocidadeZona <= 0)
                throw new ArgumentException("The zone has no speed limit.", "Velocidade Máxima");
            if (z.PosicaoFim < z.PosicaoInicio)
                throw new ArgumentException("The zone ends before it starts.", "Até");
        }
        #endregion
    }
}
