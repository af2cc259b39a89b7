// Stand-in for a GPS unit's firmware settings: what a unit knows of its protocol (its commands and alert codes) and
// its SIM numbers, read from the program's database (safety_box, comando, parametro, alerta, cartao_grupo).
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace DeviceStandIn
{
    /// <summary>A command of the unit's protocol: its type (tipo_comando) and the pattern its text follows.</summary>
    public class ComandoProtocolo
    {
        public int Tipo;
        public string Texto;
        public Regex Modelo;
        /// <summary>Data type (parametro.tipo_dados) of each parameter {n}.</summary>
        public Dictionary<int, int> TiposParametros = new Dictionary<int, int>();
    }

    /// <summary>The database settings of one unit.</summary>
    public class Definicoes
    {
        public int SafetyBoxID;
        public List<string> Telefones = new List<string>();
        public List<ComandoProtocolo> Comandos = new List<ComandoProtocolo>();
        public HashSet<string> Alertas = new HashSet<string>();

        /// <summary>Reads the unit with this UnitID; throws when it does not exist.</summary>
        public static Definicoes Ler(string ligacao, string unitID)
        {
            Definicoes d = new Definicoes();
            using (MySqlConnection c = new MySqlConnection(ligacao))
            {
                c.Open();
                int protocolo = 0;
                Consultar(c, "SELECT id, protocolo_id FROM safety_box WHERE unit_id = @x", unitID, r => { d.SafetyBoxID = r.GetInt32(0); protocolo = r.GetInt32(1); });
                if (d.SafetyBoxID == 0)
                    throw new KeyNotFoundException("There is no unit " + unitID + " in the database.");
                Consultar(c, "SELECT CONCAT(i.codigo, s.numero) FROM cartao_grupo cg JOIN cartao_sim s ON s.id = cg.cartao_sim_id " +
                    "JOIN grupo_operador g ON g.id = cg.grupo_operador_id JOIN indicativo i ON i.id = g.indicativo_id WHERE cg.dispositivo_id = @x",
                    d.SafetyBoxID, r => d.Telefones.Add(Digitos(r.GetString(0))));
                Dictionary<int, ComandoProtocolo> comandos = new Dictionary<int, ComandoProtocolo>();
                Consultar(c, "SELECT id, tipo_comando_id, comando_str FROM comando WHERE protocolo_id = @x ORDER BY LENGTH(comando_str) DESC", protocolo, r =>
                {
                    ComandoProtocolo cp = new ComandoProtocolo();
                    cp.Tipo = r.GetInt32(1);
                    cp.Texto = r.GetString(2);
                    cp.Modelo = new Regex("^" + Regex.Replace(Regex.Escape(cp.Texto), @"\\\{(\d+)}", "(?<p$1>.*?)") + "$");
                    comandos.Add(r.GetInt32(0), cp);
                    d.Comandos.Add(cp);
                });
                Consultar(c, "SELECT comando_id, id, tipo_dados FROM parametro WHERE protocolo_id = @x", protocolo, r =>
                {
                    if (comandos.ContainsKey(r.GetInt32(0)))
                        comandos[r.GetInt32(0)].TiposParametros[r.GetInt32(1)] = r.GetInt32(2);
                });
                Consultar(c, "SELECT valor FROM alerta WHERE protocolo_id = @x", protocolo, r => d.Alertas.Add(r.GetString(0)));
            }
            return d;
        }

        private static void Consultar(MySqlConnection c, string sql, object x, System.Action<MySqlDataReader> linha)
        {
            using (MySqlCommand cmd = new MySqlCommand(sql, c))
            {
                cmd.Parameters.AddWithValue("@x", x);
                using (MySqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        linha(r);
            }
        }

        public static string Digitos(string s)
        {
            return Regex.Replace(s ?? "", @"\D", "");
        }

        /// <summary>Whether a number (digits, country code optional) is one of the unit's.</summary>
        public bool TemNumero(string numero)
        {
            string n = Digitos(numero);
            return n.Length >= 6 && Telefones.Exists(t => t.EndsWith(n) || n.EndsWith(t));
        }
    }
}
