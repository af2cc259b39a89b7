using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;

namespace SRAnalysis
{
    /// <summary>
    /// Radar analysis: a fix within distanceTrigger metres of the route, inside a radar zone, faster than the
    /// zone's speed limit (VelocidadeZona) is an infraction (PassagemZonaRadar).
    /// </summary>
    public class Radar : AnaliseInfraccoes
    {
        protected override TipoInfraccaoEnum Tipo
        {
            get { return TipoInfraccaoEnum.PassagemZonaRadar; }
        }

        protected override bool IsInfraccao(IRotaGPS posicao, IZonaRadar zona, double distancia, double distanceTrigger)
        {
            return distancia <= distanceTrigger && posicao.Velocidade > zona.VelocidadeZona;
        }
    }
}
