/*
 * Reads the parameter values stored per configuration list, command and protocol; every query maps
 * rows through Map, and the shared SELECT already filters on three of the four key columns, so the
 * two lookups only append their own ordering or parameter filter.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition;

namespace SRDAL
{
    /// <summary>
    /// SQL of the parameter values of the configuration lists (table configuracao_parametro).
    /// </summary>
    public class DALConfiguracaoParametro : DALBase
    {
        private const string SELECT = "SELECT lista_configuracoes_id, comando_id, protocolo_id, parametro_id, valor FROM configuracao_parametro " +
            "WHERE lista_configuracoes_id = @lista AND comando_id = @comando AND protocolo_id = @protocolo";

        private static object Map(MySqlDataReader r)
        {
            return new ConfiguracaoParametro(GetInt(r, "lista_configuracoes_id", int.MinValue), GetInt(r, "comando_id", int.MinValue),
                GetInt(r, "protocolo_id", int.MinValue), GetInt(r, "parametro_id", int.MinValue), GetString(r, "valor"));
        }

        public static ArrayList GetAll()
        {
            return Query("SELECT lista_configuracoes_id, comando_id, protocolo_id, parametro_id, valor FROM configuracao_parametro " +
                "ORDER BY lista_configuracoes_id, comando_id, parametro_id", Map);
        }

        /// <summary>The values of a list's command, in parameter order.</summary>
        public static ArrayList GetByComando(int listaID, int comandoID, int protocoloID)
        {
            return Query(SELECT + " ORDER BY parametro_id", Map, P("@lista", listaID), P("@comando", comandoID), P("@protocolo", protocoloID));
        }

        public static IConfiguracaoParametro GetByID(int listaID, int comandoID, int protocoloID, int parametroID)
        {
            // Adding parametro_id completes the four-column key, so at most one row is expected;
            // the cast needs the ConfiguracaoParametro built by Map to implement
            // IConfiguracaoParametro.
            return (IConfiguracaoParametro)QueryOne(SELECT + " AND parametro_id = @parametro", Map,
                P("@lista", listaID), P("@comando", comandoID), P("@protocolo", protocoloID), P("@parametro", parametroID));
        }
    }
}
