// Wire format of the SafetyHost2010 protocol (plain text lines, ASCII):
//
// To a unit: the command's text as stored in the database (comando.comando_str), each {n} replaced by parameter n:
//   integers in decimal, float/double with '.' and up to 6 decimals, booleans 1/0, DateTime as yyyyMMddHHmmss (UTC),
//   strings as given. E.g. "EXT {0},{1}" with two dates -> "EXT 20240501080000,20240501120000". The channel adds
//   CR LF (GPRS, cable, data call); an SMS carries the text alone. The text is the same on every channel.
//
// From a unit: fields separated by ',', the first the kind, the second the unit's UnitID:
//   ID,<unit>                                                             identification (first line on GPRS)
//   POS,<unit>,<time>,<lat>,<lon>,<alt>,<speed>,<heading>,<sats>,<sensors>  a position (report, or position reply)
//   ALR,<unit>,<code>,<time>,<lat>,<lon>,<alt>,<speed>,<heading>,<sats>,<sensors>  an alert (code = alerta.valor)
//   TRK,<unit>,<time>,<lat>,<lon>,<alt>,<speed>,<heading>,<sats>,<sensors>  a stored position (route extraction)
//   END,<unit>,<count>                                                    end of a route extraction
//   ACK,<unit>,<text>                                                     reply to any other command
// <time> yyyyMMddHHmmss UTC, <lat>/<lon> decimal degrees with '.', <alt> metres, <speed> km/h, <heading> degrees,
// <sats> satellites (0 = no GPS fix), <sensors> an integer of sensor bits.
using System;
using System.Globalization;
using SRODL.ClassDefinition.Engine;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.SafetyProtocols;

namespace ProtocolFactory
{
    /// <summary>
    /// The handler of the SafetyHost2010 units (wire format at the top of this file).
    /// </summary>
    public class SafetyHost2010 : IProtocolHandler
    {
        #region Constants
        private const string FORMATO_DATA = "yyyyMMddHHmmss";
        #endregion

        #region IProtocolHandler
        public string Encode(string commandSTR, object[] parameters, OutputMode mode)
        {
            object[] valores = new object[parameters == null ? 0 : parameters.Length];
            for (int i = 0; i < valores.Length; i++)
            {
                object p = parameters[i];
                if (p is DateTime)
                    valores[i] = ((DateTime)p).ToString(FORMATO_DATA, CultureInfo.InvariantCulture);
                else if (p is double || p is float || p is decimal)
                    valores[i] = Convert.ToDouble(p, CultureInfo.InvariantCulture).ToString("0.######", CultureInfo.InvariantCulture);
                else if (p is bool)
                    valores[i] = (bool)p ? "1" : "0";
                else
                    valores[i] = Convert.ToString(p, CultureInfo.InvariantCulture);
            }
            return string.Format(CultureInfo.InvariantCulture, commandSTR, valores);
        }

        public MensagemUnidade Decode(string linha)
        {
            if (linha == null)
                return null;
            string[] c = linha.Trim().Split(',');
            if (c.Length < 2 || c[1].Trim().Length == 0)
                return null;
            MensagemUnidade m = new MensagemUnidade();
            m.UnitID = c[1].Trim();
            m.Linha = linha.Trim();
            switch (c[0].Trim().ToUpperInvariant())
            {
                case "ID":
                    m.Tipo = TipoMensagemUnidade.Identificacao;
                    return c.Length == 2 ? m : null;
                case "POS":
                    m.Tipo = TipoMensagemUnidade.Posicao;
                    return c.Length == 10 && LerPosicao(c, 2, m) ? m : null;
                case "TRK":
                    m.Tipo = TipoMensagemUnidade.Trajecto;
                    return c.Length == 10 && LerPosicao(c, 2, m) ? m : null;
                case "ALR":
                    m.Tipo = TipoMensagemUnidade.Alerta;
                    m.Valor = c[2].Trim();
                    return c.Length == 11 && m.Valor.Length > 0 && LerPosicao(c, 3, m) ? m : null;
                case "END":
                    m.Tipo = TipoMensagemUnidade.FimExtraccao;
                    int n;
                    m.Valor = c.Length == 3 ? c[2].Trim() : "";
                    return int.TryParse(m.Valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? m : null;
                case "ACK":
                    m.Tipo = TipoMensagemUnidade.Resposta;
                    m.Valor = c.Length > 2 ? string.Join(",", c, 2, c.Length - 2).Trim() : "";
                    return m;
            }
            return null;
        }
        #endregion

        #region Private
        /// <summary>Reads time, lat, lon, alt, speed, heading, sats and sensors from field i on.</summary>
        private static bool LerPosicao(string[] c, int i, MensagemUnidade m)
        {
            DateTime data;
            double lat, lon, alt;
            int vel, rumo, sat, sens;
            CultureInfo ci = CultureInfo.InvariantCulture;
            if (!DateTime.TryParseExact(c[i].Trim(), FORMATO_DATA, ci, DateTimeStyles.None, out data)
                || !double.TryParse(c[i + 1], NumberStyles.Float, ci, out lat) || !double.TryParse(c[i + 2], NumberStyles.Float, ci, out lon)
                || !double.TryParse(c[i + 3], NumberStyles.Float, ci, out alt) || !int.TryParse(c[i + 4], NumberStyles.Integer, ci, out vel)
                || !int.TryParse(c[i + 5], NumberStyles.Integer, ci, out rumo) || !int.TryParse(c[i + 6], NumberStyles.Integer, ci, out sat)
                || !int.TryParse(c[i + 7], NumberStyles.Integer, ci, out sens) || Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
                return false;
            m.Data = DateTime.SpecifyKind(data, DateTimeKind.Utc);
            m.Latitude = lat;
            m.Longitude = lon;
            m.Altitude = alt;
            m.Velocidade = vel;
            m.Rumo = rumo;
            m.Satelites = sat;
            m.Sensores = sens;
            return true;
        }
        #endregion
    }
}
