using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.Dispositivos;

namespace SRDAL.Dispositivos
{
    /// <summary>
    /// SQL of the dispositivo row shared by units, modems and data loggers (their one id space).
    /// Deleting it deletes the device's own row and SIM card links.
    /// </summary>
    public class DALDispositivo : DALBase
    {
        /// <summary>Inserts the common row inside the caller's transaction and returns the new id.</summary>
        public static int Add(MySqlConnection con, MySqlTransaction tr, IDispositivoComunicacao d)
        {
            return Insert(con, tr, "INSERT INTO dispositivo (designacao, marca_id, activo) VALUES (@designacao, @marca, @activo)",
                P("@designacao", d.Designacao), PId("@marca", d.MarcaID), P("@activo", d.Activo));
        }

        public static void Save(MySqlConnection con, MySqlTransaction tr, IDispositivoComunicacao d)
        {
            Update(con, tr, "UPDATE dispositivo SET designacao = @designacao, marca_id = @marca, activo = @activo WHERE id = @id",
                P("@designacao", d.Designacao), PId("@marca", d.MarcaID), P("@activo", d.Activo), P("@id", d.PK_ID));
        }

        public static void Remove(int id)
        {
            Delete("DELETE FROM dispositivo WHERE id = @id", P("@id", id));
        }
    }
}
