/*
 * An employee is a pessoa row plus a funcionario row with the same id. Select joins the two, and
 * Read fills the person fields through ReadPessoa before the employee ones. Insert and Update hand
 * the funcionario SQL to DALPessoa, which writes both rows in one transaction and supplies @id.
 */
using System;
using System.Collections;
using MySqlConnector;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRDAL.RecursosHumanos
{
    /// <summary>
    /// SQL of employees (tables pessoa + funcionario).
    /// </summary>
    public class DALFuncionario : DALPessoa
    {
        private const string Select = "SELECT " + PessoaColumns + ", f.numero_funcionario, f.data_contratacao " +
            "FROM funcionario f JOIN pessoa p ON p.id = f.id";

        private static object Read(MySqlDataReader r)
        {
            Funcionario f = new Funcionario();
            ReadPessoa(r, f);
            f.NumeroFuncionario = GetString(r, "numero_funcionario");
            f.DataContratacao = GetDate(r, "data_contratacao");
            return f;
        }

        public static ArrayList GetAll()
        {
            return Query(Select + " ORDER BY p.nome", Read);
        }

        public static IFuncionario GetByID(int id)
        {
            return (IFuncionario)QueryOne(Select + " WHERE f.id = @id", Read, P("@id", id));
        }

        public static void Insert(IFuncionario f)
        {
            // DataContratacao is stored without its time part, and a null NumeroFuncionario as an
            // empty string; the new id ends up in f.PK_ID through InsertPessoa.
            InsertPessoa(f, "INSERT INTO funcionario (id, numero_funcionario, data_contratacao) VALUES (@id, @numero, @data)",
                P("@numero", f.NumeroFuncionario ?? ""), P("@data", f.DataContratacao.Date));
        }

        public static void Update(IFuncionario f)
        {
            UpdatePessoa(f, "UPDATE funcionario SET numero_funcionario = @numero, data_contratacao = @data WHERE id = @id",
                P("@numero", f.NumeroFuncionario ?? ""), P("@data", f.DataContratacao.Date));
        }
    }
}
