/*
 * Creates the rows the device tests build on. Each is inserted through its BL class, so the
 * returned object carries its new PK_ID. Names come from TestSupport.Unique so repeated runs on
 * the same database do not collide. Link and Unidade only build objects; callers insert them,
 * alone or with their card links.
 */
using System;
using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Protocolos;
using SRBL.Provas;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;

namespace CynoTro.Tests.Devices
{
    /// <summary>
    /// Rows the device, protocol and SIM card tests build on, made through the program's BL with unique names.
    /// </summary>
    internal static class DevicesData
    {
        /// <summary>
        /// Shared by all callers. Numero locks it because Random is not thread-safe.
        /// </summary>
        private static readonly Random pRandom = new Random();

        public static IMarca Marca()
        {
            Marca m = new Marca();
            m.MarcaValue = TestSupport.Unique("M");
            new BLMarca(m).Insert();
            return m;
        }

        public static IProtocolo Protocolo()
        {
            Protocolo p = new Protocolo();
            p.Designacao = TestSupport.Unique("P");
            new BLProtocolo(p).Insert();
            return p;
        }

        public static IEstadoCartaoSIM Estado()
        {
            EstadoCartaoSIM e = new EstadoCartaoSIM();
            e.Status = TestSupport.Unique("E");
            new BLEstadoCartao(e).Insert();
            return e;
        }

        /// <summary>A free SIM card number of nine digits.</summary>
        public static string Numero()
        {
            // Next(99999999) returns 0 to 99999998, so the result runs from 900000000 to
            // 999999998: nine digits beginning with 9.
            lock (pRandom)
                return (900000000 + pRandom.Next(99999999)).ToString();
        }

        public static ICartaoSIM Cartao(int estadoID)
        {
            CartaoSIM c = new CartaoSIM();
            c.Numero = Numero();
            c.Nome = TestSupport.Unique("C");
            c.StatusID = estadoID;
            new BLCartao(c).Insert();
            return c;
        }

        public static IGrupoOperador Grupo()
        {
            Indicativo i = new Indicativo();
            i.Codigo = "351";
            i.Pais = TestSupport.Unique("Pais");
            // The group refers to an indicative row, so that row is inserted first and its PK_ID
            // is copied into the group.
            new BLIndicativo(i).Insert();
            GrupoOperador g = new GrupoOperador();
            g.Description = TestSupport.Unique("G");
            g.IndicativoID = i.PK_ID;
            g.Smsc = "911616111";
            new BLGrupoOperador(g).Insert();
            return g;
        }

        public static CartaoGrupo Link(int grupoID, int cartaoID)
        {
            CartaoGrupo cg = new CartaoGrupo();
            cg.GrupoID = grupoID;
            cg.CartaoID = cartaoID;
            // int.MinValue marks "no list" and "no protocol". The link tests read these back as
            // unset.
            cg.ListaID = int.MinValue;
            cg.ProtocoloID = int.MinValue;
            return cg;
        }

        public static SafetyBox Unidade(int marcaID, int protocoloID)
        {
            return new SafetyBox(0, TestSupport.Unique("U"), marcaID, TestSupport.Unique("I"), protocoloID, true, "", true, 9600);
        }

        public static IListaConfiguracoes Lista(int protocoloID, int grupoID)
        {
            // Unlike Unidade, the configuration list is inserted here.
            ListaConfiguracoes l = new ListaConfiguracoes(0, protocoloID, grupoID, TestSupport.Unique("L"));
            new BLListaConfiguracoes(l).Insert();
            return l;
        }
    }
}
