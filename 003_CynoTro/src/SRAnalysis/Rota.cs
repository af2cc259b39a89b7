using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;

namespace SRAnalysis
{
    /// <summary>
    /// Route analysis: a fix farther than distanceTrigger metres from the route, nearest to the route inside a
    /// zone, is an infraction in that zone (PassagemZonaRota, leaving the route).
    /// </summary>
    public class Rota : AnaliseInfraccoes
    {
        protected override TipoInfraccaoEnum Tipo
        {
            get { return TipoInfraccaoEnum.PassagemZonaRota; }
        }

        protected override bool IsInfraccao(IRotaGPS posicao, IZonaRadar zona, double distancia, double distanceTrigger)
        {
            return distancia > distanceTrigger;
        }
    }
}
