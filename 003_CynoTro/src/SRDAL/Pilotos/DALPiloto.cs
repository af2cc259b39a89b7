/*
 * Pilots are pessoa rows extended by a piloto row with the same id; the class builds on DALPessoa,
 * reusing its column list and its insert and update helpers, and adds the pilot number and the
 * last team.
 */
using System.Collections;
using MySqlConnector;
using SRDAL.RecursosHumanos;
using SRODL.ClassDefinition.Pilotos;

namespace SRDAL.Pilotos
{
    /// <summary>
    /// SQL of pilots (tables pessoa + piloto). UltimaEquipa is the team of the pilot's latest participation
    /// (highest race id) that has a team.
    /// </summary>
    public class DALPiloto : DALPessoa
    {
        /// <summary>
        /// The inner JOIN with equipa skips participations without a team, and COALESCE turns the
        /// case of no such participation into an empty string, so ultima_equipa is never NULL.
        /// </summary>
        private const string Select = "SELECT " + PessoaColumns + ", x.numero_piloto, COALESCE((SELECT e.nome " +
            "FROM participacao_prova pp JOIN equipa e ON e.id = pp.equipa_id WHERE pp.piloto_id = x.id " +
            "ORDER BY pp.prova_id DESC LIMIT 1), '') AS ultima_equipa FROM piloto x JOIN pessoa p ON p.id = x.id";

        private static object Read(MySqlDataReader r)
        {
            return new Piloto(GetInt(r, "id", int.MinValue), GetString(r, "nome"), GetString(r, "numero_piloto"),
                GetString(r, "bi"), GetString(r, "contribuinte"), GetString(r, "morada"), GetString(r, "telefone"),
                GetString(r, "ultima_equipa"));
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY p.nome", Read);
        }

        public static IPiloto GetByID(int id)
        {
            return (IPiloto)QueryOne(Select + " WHERE x.id = @id", Read, P("@id", id));
        }

        /// <summary>Pilots with no participation in the race, plus keepID (if it is a pilot).</summary>
        public static ArrayList GetNotInProva(int provaID, int keepID)
        {
            // Only ids present in piloto can be returned, so a keepID of another person matches
            // nothing; the IS NOT NULL filter keeps a NULL piloto_id from making NOT IN match no
            // row.
            return Query(Select + " WHERE x.id NOT IN (SELECT piloto_id FROM participacao_prova WHERE prova_id = @prova " +
                "AND piloto_id IS NOT NULL) OR x.id = @keep ORDER BY p.nome", Read, P("@prova", provaID), P("@keep", keepID));
        }

        public static void Insert(IPiloto p)
        {
            // A null pilot number is written as an empty string, in both Insert and Update.
            InsertPessoa(p, "INSERT INTO piloto (id, numero_piloto) VALUES (@id, @numero)", P("@numero", p.NumeroPiloto ?? ""));
        }

        public static void Update(IPiloto p)
        {
            UpdatePessoa(p, "UPDATE piloto SET numero_piloto = @numero WHERE id = @id", P("@numero", p.NumeroPiloto ?? ""));
        }
    }
}
