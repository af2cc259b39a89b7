using System;
using MySqlConnector;
using SRDAL.ConnectionHelper;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRDAL.RecursosHumanos
{
    /// <summary>
    /// SQL shared by pilots and employees: a person is a row of pessoa plus a row (same id) of its role
    /// table (piloto or funcionario), written together in one transaction.
    /// </summary>
    public abstract class DALPessoa : DALBase
    {
        #region Constants
        /// <summary>Columns of pessoa (alias p) read by ReadPessoa.</summary>
        protected const string PessoaColumns = "p.id, p.nome, p.bi, p.contribuinte, p.morada, p.telefone";
        #endregion

        #region Methods
        /// <summary>Reads the pessoa columns of the current row into p.</summary>
        protected static void ReadPessoa(MySqlDataReader r, IPessoa p)
        {
            p.PK_ID = GetInt(r, "id", int.MinValue);
            p.Nome = GetString(r, "nome");
            p.BI = GetString(r, "bi");
            p.Contribuinte = GetString(r, "contribuinte");
            p.Morada = GetString(r, "morada");
            p.Telefone = GetString(r, "telefone");
        }

        /// <summary>Inserts the person and its role row (roleSql uses @id); writes the new id into p.</summary>
        protected static void InsertPessoa(IPessoa p, string roleSql, params MySqlParameter[] roleParameters)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                int id = Insert(con, tr, "INSERT INTO pessoa (nome, bi, contribuinte, morada, telefone) " +
                    "VALUES (@nome, @bi, @contribuinte, @morada, @telefone)", PessoaParameters(p, int.MinValue));
                Insert(con, tr, roleSql, With(P("@id", id), roleParameters));
                tr.Commit();
                p.PK_ID = id;
            }
        }

        /// <summary>Updates the person and its role row (roleSql uses @id).</summary>
        protected static void UpdatePessoa(IPessoa p, string roleSql, params MySqlParameter[] roleParameters)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlTransaction tr = con.BeginTransaction())
            {
                Update(con, tr, "UPDATE pessoa SET nome = @nome, bi = @bi, contribuinte = @contribuinte, " +
                    "morada = @morada, telefone = @telefone WHERE id = @id", PessoaParameters(p, p.PK_ID));
                Update(con, tr, roleSql, With(P("@id", p.PK_ID), roleParameters));
                tr.Commit();
            }
        }

        /// <summary>
        /// Deletes a person; its role row and contacts go with it. NotDeletedException while it is still
        /// referenced (participations, race functions).
        /// </summary>
        public static void Delete(int pessoaID)
        {
            Delete("DELETE FROM pessoa WHERE id = @id", P("@id", pessoaID));
        }

        private static MySqlParameter[] PessoaParameters(IPessoa p, int id)
        {
            return new MySqlParameter[] { P("@id", id), P("@nome", p.Nome), P("@bi", p.BI ?? ""),
                P("@contribuinte", p.Contribuinte ?? ""), P("@morada", p.Morada ?? ""), P("@telefone", p.Telefone ?? "") };
        }

        private static MySqlParameter[] With(MySqlParameter first, MySqlParameter[] rest)
        {
            MySqlParameter[] all = new MySqlParameter[rest.Length + 1];
            all[0] = first;
            rest.CopyTo(all, 1);
            return all;
        }
        #endregion
    }
}
