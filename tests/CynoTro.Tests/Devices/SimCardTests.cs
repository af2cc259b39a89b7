/*
 * Exercises the SIM card BL classes against the program's database: cards, card ranges, statuses,
 * operator groups, and the links that tie a device to one card per group. Each test builds its own
 * uniquely named rows through DevicesData, so no test depends on another's data. Both sides of
 * each rule are checked: successful round trips, and the exceptions the BL raises for refused
 * input. Argument errors are identified by ParamName, which carries the field's Portuguese label.
 */
using System;
using System.Linq;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.Devices
{
    /// <summary>SIM cards, their statuses, operator groups and the device / group / card links.</summary>
    public class SimCardTests
    {
        public SimCardTests()
        {
            // xUnit creates a new instance for each test, so this runs before every test.
            TestSupport.UseProgramDatabase();
        }

        /// <summary>The card manager's jobs; a duplicate number and an empty number are refused.</summary>
        [Fact]
        public void CardsAreInsertedListedModifiedAndRemoved()
        {
            IEstadoCartaoSIM estado = DevicesData.Estado();
            CartaoSIM c = new CartaoSIM();
            c.Numero = DevicesData.Numero();
            c.Nome = TestSupport.Unique("C");
            c.HasPin = true;
            c.Pin = "1234";
            c.StatusID = estado.PK_ID;
            new BLCartao(c).Insert();
            // The stored PIN must read back as it was inserted.
            Assert.Contains(new BLCartao().GetAllObjects().Cast<ICartaoSIM>(), x => x.PK_ID == c.PK_ID && x.Pin == "1234");

            // Editing a clone of the fetched card means the change can only reach the stored row
            // through Update.
            ICartaoSIM changed = (ICartaoSIM)new BLCartao().GetCartaoByID(c.PK_ID).Clone();
            changed.Nome += "b";
            changed.HasPin = false;
            new BLCartao(changed).Update();
            Assert.Equal(changed.Nome, new BLCartao().GetCartaoByID(c.PK_ID).Nome);

            CartaoSIM dup = new CartaoSIM();
            dup.Numero = c.Numero;
            dup.Nome = TestSupport.Unique("C");
            dup.StatusID = estado.PK_ID;
            // A number already in use is refused at insert with NotInsertedException. An empty
            // number is rejected earlier with an ArgumentException naming "Número".
            Assert.Throws<NotInsertedException>(() => new BLCartao(dup).Insert());
            dup.Numero = "";
            Assert.Equal("Número", Assert.Throws<ArgumentException>(() => new BLCartao(dup).Insert()).ParamName);

            new BLCartao(c).Delete();
            // After deletion, the lookup returns null rather than throwing.
            Assert.Null(new BLCartao().GetCartaoByID(c.PK_ID));
        }

        /// <summary>A range counts up from the first number keeping its width, and names the cards prefix + counter.</summary>
        [Fact]
        public void RangeKeepsTheNumberWidthAndNamesCardsFromTheCounter()
        {
            IEstadoCartaoSIM estado = DevicesData.Estado();
            // The leading zero makes a ten-digit string. For example, "0912345678" must be
            // followed by "0912345679" and "0912345680", keeping the zero.
            string first = "0" + DevicesData.Numero();
            string prefixo = TestSupport.Unique("R") + " ";
            // Arguments: first number, 3 cards, name prefix, counter start 8, no PIN, PIN "9999".
            new BLCartao().InserirGama(first, 3, prefixo, 8, false, "9999", estado.PK_ID);

            // All numbers in the range have the same width, so ordering the strings matches
            // numeric order.
            ICartaoSIM[] cards = new BLCartao().GetAllObjects().Cast<ICartaoSIM>().Where(x => x.Nome.StartsWith(prefixo)).OrderBy(x => x.Numero).ToArray();
            long n = long.Parse(first);
            Assert.Equal(new[] { "0" + n, "0" + (n + 1), "0" + (n + 2) }, cards.Select(x => x.Numero));
            // The counter is not padded, so 8, 9 and 10 follow the prefix as they are.
            Assert.Equal(new[] { prefixo + "8", prefixo + "9", prefixo + "10" }, cards.Select(x => x.Nome));
            // With HasPin false, the given PIN "9999" is stored as an empty string.
            Assert.All(cards, x => Assert.True(!x.HasPin && x.Pin == "" && x.StatusID == estado.PK_ID));
        }

        /// <summary>A range that meets a number already in use inserts none of its cards.</summary>
        [Fact]
        public void RangeIsInsertedWholeOrNotAtAll()
        {
            IEstadoCartaoSIM estado = DevicesData.Estado();
            ICartaoSIM taken = DevicesData.Cartao(estado.PK_ID);
            string prefixo = TestSupport.Unique("R");
            // The range starts one below a number already taken, so its second card collides.
            string first = (long.Parse(taken.Numero) - 1).ToString();
            Assert.Throws<NotInsertedException>(() => new BLCartao().InserirGama(first, 3, prefixo, 1, false, "", estado.PK_ID));
            // No card from the refused range remains, including the first one, which did not
            // collide.
            Assert.DoesNotContain(new BLCartao().GetAllObjects().Cast<ICartaoSIM>(), x => x.Nome.StartsWith(prefixo));
            // A non-numeric first number is rejected as an argument error before anything is
            // inserted.
            Assert.Equal("Número Inicial", Assert.Throws<ArgumentException>(() => new BLCartao().InserirGama("12a", 1, prefixo, 1, false, "", estado.PK_ID)).ParamName);
        }

        /// <summary>The status lookup: insert, modify, read; a status a card has cannot be removed.</summary>
        [Fact]
        public void StatusesAreKeptAndCannotBeRemovedWhileACardHasThem()
        {
            IEstadoCartaoSIM estado = DevicesData.Estado();
            estado.Observacoes = "obs";
            new BLEstadoCartao(estado).Update();
            Assert.Equal("obs", new BLEstadoCartao().GetEstadoCartaoByID(estado.PK_ID).Observacoes);

            ICartaoSIM card = DevicesData.Cartao(estado.PK_ID);
            // Deletion is refused while a card holds the status; it succeeds once that card is
            // gone.
            Assert.Throws<NotDeletedException>(() => new BLEstadoCartao(estado).Delete());
            new BLCartao(card).Delete();
            new BLEstadoCartao(estado).Delete();
            Assert.Null(new BLEstadoCartao().GetEstadoCartaoByID(estado.PK_ID));
        }

        /// <summary>Operator groups: insert and modify; a group that devices use cannot be removed.</summary>
        [Fact]
        public void OperatorGroupsAreKeptAndCannotBeRemovedWhileUsed()
        {
            IGrupoOperador g = DevicesData.Grupo();
            g.Smsc = "912000000";
            new BLGrupoOperador(g).Update();
            Assert.Equal("912000000", new BLGrupoOperador().GetGrupoOperadorByID(g.PK_ID).Smsc);

            SafetyBox unit = DevicesData.Unidade(DevicesData.Marca().PK_ID, DevicesData.Protocolo().PK_ID);
            // InsertWithCards stores the unit together with its link to the group, and that link
            // is what keeps the group from being deleted.
            new BLSafetyBox(unit).InsertWithCards(new System.Collections.Generic.List<ICartaoGrupo> { DevicesData.Link(g.PK_ID, DevicesData.Cartao(DevicesData.Estado().PK_ID).PK_ID) });
            Assert.Throws<NotDeletedException>(() => new BLGrupoOperador(g).Delete());
        }

        /// <summary>
        /// A link needs a group and a card; a device has one card per group; an unset list is stored as none
        /// (and then so is its protocol); a missing link reads as null; a device's links go with it.
        /// </summary>
        [Fact]
        public void GroupCardLinkRules()
        {
            int estado = DevicesData.Estado().PK_ID;
            IGrupoOperador g = DevicesData.Grupo();
            ICartaoSIM c1 = DevicesData.Cartao(estado), c2 = DevicesData.Cartao(estado);
            SafetyBox unit = DevicesData.Unidade(DevicesData.Marca().PK_ID, DevicesData.Protocolo().PK_ID);
            new BLSafetyBox(unit).Insert();

            // int.MinValue for the card means no card, which Insert rejects with ParamName
            // "Cartão".
            CartaoGrupo link = DevicesData.Link(g.PK_ID, int.MinValue);
            link.DispositivoID = unit.PK_ID;
            Assert.Equal("Cartão", Assert.Throws<ArgumentException>(() => new BLCartaoGrupo(link).Insert()).ParamName);
            link.CartaoID = c1.PK_ID;
            link.GrupoID = -1;
            // Validate alone applies the same checks as Insert; a group id of -1 is rejected with
            // ParamName "Grupo".
            Assert.Equal("Grupo", Assert.Throws<ArgumentException>(() => new BLCartaoGrupo(link).Validate()).ParamName);
            link.GrupoID = g.PK_ID;
            // The protocol is set but ListaID stays int.MinValue, and the read below returns
            // int.MinValue for both.
            link.ProtocoloID = unit.ProtocoloID;
            new BLCartaoGrupo(link).Insert();

            ICartaoGrupo read = new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(unit.PK_ID, g.PK_ID);
            Assert.Equal(c1.PK_ID, read.CartaoID);
            Assert.Equal(int.MinValue, read.ListaID);
            Assert.Equal(int.MinValue, read.ProtocoloID);

            CartaoGrupo second = DevicesData.Link(g.PK_ID, c2.PK_ID);
            second.DispositivoID = unit.PK_ID;
            // A second card for the same device and group is refused. Update then replaces the
            // card of that device and group pair.
            Assert.Throws<NotInsertedException>(() => new BLCartaoGrupo(second).Insert());
            new BLCartaoGrupo(second).Update();
            // GetCartaoGrupoByID returns the device's links as a list; its first entry now holds
            // c2.
            Assert.Equal(c2.PK_ID, ((ICartaoGrupo)new BLCartaoGrupo().GetCartaoGrupoByID(unit.PK_ID)[0]).CartaoID);
            // A group with no link to the device reads as null.
            Assert.Null(new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(unit.PK_ID, DevicesData.Grupo().PK_ID));

            new BLSafetyBox(unit).Delete();
            // Deleting the device removes its links, leaving an empty list.
            Assert.Empty(new BLCartaoGrupo().GetCartaoGrupoByID(unit.PK_ID));
        }
    }
}
