/*
 * Maps rows of the SIM card status table to EstadoCartaoSIM objects and writes them back. Each
 * method runs one statement through the DALBase helpers on a connection of its own.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Cartoes;

namespace SRDAL.Cartoes
{
    /// <summary>
    /// SQL of the SIM card statuses (table estado_cartao_sim).
    /// </summary>
    public class DALEstadoCartaoSIM : DALBase
    {
        private const string SELECT = "SELECT id, estado, observacoes FROM estado_cartao_sim";

        /// <summary>
        /// A null id reads as int.MinValue, and null text reads as an empty string.
        /// </summary>
        private static object Map(MySqlDataReader r)
        {
            EstadoCartaoSIM e = new EstadoCartaoSIM();
            e.PK_ID = GetInt(r, "id", int.MinValue);
            e.Status = GetString(r, "estado");
            e.Observacoes = GetString(r, "observacoes");
            return e;
        }

        public static ArrayList GetAll()
        {
            // Statuses come back sorted by their name.
            return Query(SELECT + " ORDER BY estado", Map);
        }

        public static IEstadoCartaoSIM GetByID(int id)
        {
            return (IEstadoCartaoSIM)QueryOne(SELECT + " WHERE id = @id", Map, P("@id", id));
        }

        public static int Add(IEstadoCartaoSIM e)
        {
            // Returns the generated id. A null Observacoes is written as an empty string, here and
            // in Save.
            return Insert("INSERT INTO estado_cartao_sim (estado, observacoes) VALUES (@estado, @observacoes)",
                P("@estado", e.Status), P("@observacoes", e.Observacoes ?? ""));
        }

        public static void Save(IEstadoCartaoSIM e)
        {
            // Throws NotUpdatedException when no row has PK_ID. Remove throws NotDeletedException
            // in the same case.
            Update("UPDATE estado_cartao_sim SET estado = @estado, observacoes = @observacoes WHERE id = @id",
                P("@estado", e.Status), P("@observacoes", e.Observacoes ?? ""), P("@id", e.PK_ID));
        }

        public static void Remove(int id)
        {
            Delete("DELETE FROM estado_cartao_sim WHERE id = @id", P("@id", id));
        }
    }
}
