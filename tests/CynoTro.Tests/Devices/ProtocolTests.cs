/*
 * Tests the protocol data layer against the program database: protocols, their commands and
 * parameters, alert codes, configuration lists with stored parameter values, the command text
 * parser, and two manager forms. Each test builds its own rows through the DevicesData helpers and
 * the private Param and Command helpers. Command turns readable "@(Name)" text into the stored
 * "{index}" form before it inserts the command with its parameters, so text and parameters must
 * agree. Form checks go through FormAccess, which reaches private controls and handlers by name
 * and returns a list of texts the tests match against the messages they expect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CynoTro.Devices.Units.Configs;
using CynoTro.Devices.Units.Protocols;
using CynoTro.Devices.Units.Protocols.Commands.Parser;
using CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions;
using CynoTro.Tests.Analysis;
using SRBL;
using SRBL.Cartoes;
using SRBL.Protocolos;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Enums;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.Devices
{
    /// <summary>Protocols, commands and parameters, alerts and configuration lists.</summary>
    public class ProtocolTests
    {
        public ProtocolTests()
        {
            // xUnit builds a new instance of the class for each test, so every test points
            // TestSupport at the program database before it does anything else.
            TestSupport.UseProgramDatabase();
        }

        /// <summary>
        /// Builds an unsaved parameter; tipo is stored as the TipoDados code exactly as given, and
        /// defeito becomes the default value. Only Command, or an explicit Insert, writes it to the
        /// database.
        /// </summary>
        private static Parametro Param(string nome, int tipo, string defeito)
        {
            Parametro p = new Parametro();
            p.Nome = nome;
            p.TipoDados = tipo;
            p.DefaultValue = defeito;
            return p;
        }

        /// <summary>
        /// The text is converted with the same parameter array that is then inserted. ConvertToDB
        /// throws on a name that is unknown, unused or repeated (see ParserRules), so the
        /// placeholders in text must match ps exactly. The order of ps sets each parameter's place
        /// number.
        /// </summary>
        private static IComando Command(int protocoloID, TipoComandoEnum tipo, string text, params IParametro[] ps)
        {
            Comando c = new Comando();
            c.ProtocoloID = protocoloID;
            c.TipoComando = (int)tipo;
            c.FriendlyName = TestSupport.Unique("C");
            // With Param("Intervalo") first and Param("Destino") second, "CFG
            // @(Intervalo),@(Destino)" is stored as "CFG {0},{1}".
            c.CommandSTR = ProtocolCommandParser.ConvertToDB(text, ps);
            new BLComando(c).InsertWithParameters(ps.ToList());
            // The CommandoID read by callers is the one set on c by the insert.
            return c;
        }

        /// <summary>
        /// A protocol with two commands: parameters numbered by their place, read back in order; a parameter
        /// added later goes last; commands by type (NONE = all); the manager keeps one selection after a failed
        /// remove; removing the protocol removes its commands.
        /// </summary>
        [Fact]
        public void ProtocolWithCommandsAndParameters()
        {
            IProtocolo p = DevicesData.Protocolo();
            p.Designacao += "b";
            // The handler is stored as the int value of the SafetyVersions member.
            p.Handler = (int)ProtocolFactory.Factory.SafetyVersions.SafetyHost2010;
            new BLProtocolo(p).Update();
            // Reading the protocol back by its key shows that Update wrote the changed name.
            Assert.Equal(p.Designacao, new BLProtocolo().GetProtocoloByID(p.PK_ID).Designacao);

            // The command has two parameters: Intervalo at place 0 and Destino at place 1.
            IComando cfg = Command(p.PK_ID, TipoComandoEnum.CONFIGURACAO, "CFG @(Intervalo),@(Destino)", Param("Intervalo", 0, "60"), Param("Destino", 4, "912"));
            IComando pos = Command(p.PK_ID, TipoComandoEnum.POSICAO, "POS");
            Assert.Equal("CFG {0},{1}", new BLComando().GetComandoByID(cfg.CommandoID, p.PK_ID).CommandSTR);
            // Parameters come back in place order, which here is the order they were passed to
            // Command.
            Assert.Equal(new[] { "Intervalo", "Destino" }, new BLParametro().GetParametrosByComando(p.PK_ID, cfg.CommandoID).Cast<IParametro>().Select(x => x.Nome));

            // A parameter inserted alone does not go through InsertWithParameters, so it needs its
            // command and protocol IDs set by hand.
            Parametro extra = Param("Tempo", 0, "5");
            extra.CommandoID = cfg.CommandoID;
            extra.ProtocoloID = p.PK_ID;
            new BLParametro(extra).Insert();
            // The later parameter takes the next place, 2, after the 0 and 1 given at creation.
            Assert.Equal(new[] { 0, 1, 2 }, new BLParametro().GetParametrosByComando(p.PK_ID, cfg.CommandoID).Cast<IParametro>().Select(x => x.ParameterID));
            // A single parameter is found by the triple of protocol, command and place.
            Assert.Equal("Tempo", new BLParametro().GetParametroByID(p.PK_ID, cfg.CommandoID, 2).Nome);

            // NONE applies no type filter, so both the CONFIGURACAO and the POSICAO command are
            // returned.
            Assert.Equal(2, new BLComando().GetComandosByTipo(p.PK_ID, TipoComandoEnum.NONE).Count);
            // The query by GetPosition finds exactly one command, the one inserted as POSICAO.
            Assert.Equal(pos.CommandoID, ((IComando)new BLComando().GetComandosByTipo(p.PK_ID, TipoComandoEnum.GetPosition).Cast<IComando>().Single()).CommandoID);

            // In the protocol manager a protocol that a unit uses is not removed, and the first protocol is then the
            // only one selected (so a second Remover does not take it too).
            IProtocolo used = new Protocolo { Designacao = p.Designacao + "z" };
            // A second protocol, used by the unit inserted next, so the manager cannot remove it.
            new BLProtocolo(used).Insert();
            new SRBL.Dispositivos.BLSafetyBox(DevicesData.Unidade(DevicesData.Marca().PK_ID, used.PK_ID)).Insert();
            int selected = 0;
            // Run is given DialogResult.Yes along with the code to run, and the texts it returns
            // are searched for the failure message.
            List<string> shown = FormAccess.Run(() =>
            {
                using (SRProtocolManager f = new SRProtocolManager())
                {
                    f.Show();
                    System.Windows.Forms.ListView protocols = FormAccess.Get<System.Windows.Forms.ListView>(f, "lvProtocols");
                    foreach (System.Windows.Forms.ListViewItem i in protocols.Items)
                        i.Selected = i.Name == used.PK_ID.ToString();
                    // The private click handler is called directly with a null sender, as the menu
                    // item would call it.
                    FormAccess.Call(f, "tsmiRemoveProtocol_Click", null, EventArgs.Empty);
                    // The count is read inside the using block, while the ListView still belongs
                    // to a live form.
                    selected = protocols.SelectedItems.Count;
                }
            }, System.Windows.Forms.DialogResult.Yes);
            // The failure message contains the protocol's Designacao between quotes.
            Assert.Contains(string.Format("Não foi possivel remover o protocolo '{0}', verifique se o protocolo não está a ser usado.", used.Designacao), shown);
            Assert.Equal(1, selected);

            // Deleting the protocol also deletes its commands, so the command query below returns
            // nothing.
            new BLProtocolo(p).Delete();
            Assert.Null(new BLProtocolo().GetProtocoloByID(p.PK_ID));
            Assert.Empty(new BLComando().GetComandosByProtocolo(p.PK_ID));
        }

        /// <summary>The command editor of the protocol manager builds (its resources load).</summary>
        [Fact]
        public void TheCommandEditorOpens()
        {
            // An empty Protocolo is enough here: the test passes if the editor can be built and
            // disposed without throwing.
            TestSupport.Sta(() => new CynoTro.Devices.Units.Protocols.Commands.SRCommand(new Protocolo()).Dispose());
        }

        /// <summary>The command text parser: syntax, unknown, unused and duplicated parameters, and the stored form.</summary>
        [Fact]
        public void ParserRules()
        {
            // The parser needs only the parameter objects, so none of these is written to the
            // database.
            IParametro[] ps = { Param("Intervalo", 0, ""), Param("Destino", 4, "") };
            // Names are matched without regard to case, and placeholders may come in any order:
            // "@(destino)" becomes {1} because Destino is at place 1.
            Assert.Equal("SET {1};{0}", ProtocolCommandParser.ConvertToDB("SET @(destino);@(Intervalo)", ps));
            // Converting back writes each placeholder with the parameter's own spelling,
            // "Destino", and not with the spelling of the original text.
            Assert.Equal("SET @(Destino);@(Intervalo)", ProtocolCommandParser.ConvertFromDB("SET {1};{0}", ps));

            // Empty text is rejected as a syntax error.
            Assert.Throws<CommandSintaxException>(() => ProtocolCommandParser.ConvertToDB("", ps));
            // A placeholder inside its own parentheses is also a syntax error.
            Assert.Throws<CommandSintaxException>(() => ProtocolCommandParser.ConvertToDB("SET (@(Destino))", ps));
            // "Outro" names no parameter in ps.
            Assert.Throws<UnknownCommandParameterException>(() => ProtocolCommandParser.ConvertToDB("SET @(Destino),@(Outro),@(Intervalo)", ps));
            // Every parameter must appear: this text leaves out Intervalo.
            Assert.Throws<UnusedCommandParameterException>(() => ProtocolCommandParser.ConvertToDB("SET @(Destino)", ps));
            // Destino appears twice.
            Assert.Throws<DuplicatedCommandParameterException>(() => ProtocolCommandParser.ConvertToDB("SET @(Destino),@(Intervalo),@(Destino)", ps));

            // Stored text that refers to a place with no parameter ({2} when only 0 and 1 exist),
            // or that leaves one out ({0} alone), is reported as changed outside the editor.
            Assert.Throws<CommandOutsideModificationException>(() => ProtocolCommandParser.ConvertFromDB("SET {0},{2}", ps));
            Assert.Throws<CommandOutsideModificationException>(() => ProtocolCommandParser.ConvertFromDB("SET {0}", ps));
        }

        /// <summary>The alert codes of a protocol: insert, list, modify, remove.</summary>
        [Fact]
        public void AlertsOfAProtocol()
        {
            IProtocolo p = DevicesData.Protocolo();
            Alertas a = new Alertas();
            a.ProtocoloID = p.PK_ID;
            a.Valor = "SOS";
            a.Prioridade = 0;
            a.Descricao = "Emergência";
            // The same object is inserted, then changed and updated, so the single row read back
            // has priority 1.
            new BLAlertas(a).Insert();
            a.Prioridade = 1;
            new BLAlertas(a).Update();
            IAlertas read = new BLAlertas().GetAlertasByProtocoloID(p.PK_ID).Cast<IAlertas>().Single();
            Assert.Equal(1, read.Prioridade);
            Assert.Equal("Emergência", read.Descricao);
            // Inserting the same alert a second time raises NotInsertedException and does not
            // store a second row.
            Assert.Throws<NotInsertedException>(() => new BLAlertas(a).Insert());

            new BLAlertas(a).Delete();
            Assert.Empty(new BLAlertas().GetAlertasByProtocoloID(p.PK_ID));
        }

        /// <summary>
        /// A configuration list with a command's values: insert, then an update that also stores a value not
        /// stored before; the manager prints the listed commands; a list that a unit's card uses cannot be removed;
        /// removing a command removes its values.
        /// </summary>
        [Fact]
        public void ConfigurationListWithCommandValues()
        {
            IProtocolo p = DevicesData.Protocolo();
            IGrupoOperador g = DevicesData.Grupo();
            // SEND_CONFIG command with A at place 0 and B at place 1; a list stores a value per
            // place.
            IComando cmd = Command(p.PK_ID, TipoComandoEnum.SEND_CONFIG, "CFG @(A),@(B)", Param("A", 0, "1"), Param("B", 4, "x"));
            IListaConfiguracoes lista = DevicesData.Lista(p.PK_ID, g.PK_ID);
            // The list is found by protocol and operator group.
            Assert.Equal(lista.ListaID, new BLListaConfiguracoes().GetListaConfiguracoesByOperadorID(p.PK_ID, g.PK_ID).Cast<IListaConfiguracoes>().Single().ListaID);

            // A command's entry in a list is keyed by list, command and protocol; every value row
            // repeats that key plus the parameter place.
            ConfiguracaoComando cc = new ConfiguracaoComando(lista.ListaID, cmd.CommandoID, p.PK_ID);
            // The insert stores a value only for place 0 ("7").
            new BLConfiguracaoComando(cc).SafeInsertWithParameters(new List<IConfiguracaoParametro> { new ConfiguracaoParametro(lista.ListaID, cmd.CommandoID, p.PK_ID, 0, "7") });
            // The update both changes place 0 to "8" and adds place 1 ("y"), which had no stored
            // value before.
            new BLConfiguracaoComando(cc).SafeUpdateWithParameters(new List<IConfiguracaoParametro> {
                new ConfiguracaoParametro(lista.ListaID, cmd.CommandoID, p.PK_ID, 0, "8"), new ConfiguracaoParametro(lista.ListaID, cmd.CommandoID, p.PK_ID, 1, "y") });
            Assert.Equal(new[] { "8", "y" }, new BLConfiguracaoParametro().GetConfiguracaoParametrosByComandoID(lista.ListaID, cmd.CommandoID, p.PK_ID).Cast<IConfiguracaoParametro>().Select(x => x.Valor));

            // In the manager, a refill of the configurations alone leaves none selected: the listed commands still print.
            FormAccess.Run(() =>
            {
                using (SRConfigsManager m = new SRConfigsManager())
                {
                    // Reading Handle creates the window handle without showing the form, so the
                    // controls exist for the handlers.
                    IntPtr h = m.Handle;
                    System.Windows.Forms.ListView configs = FormAccess.Get<System.Windows.Forms.ListView>(m, "lvConfigs");
                    foreach (string fill in new[] { "All", "Commands", "Configs" })
                    {
                        // Each pass sets the private fillType to a FillConfigType member found by
                        // name and runs the fill worker's DoWork handler with true. Our list is
                        // selected after "All" so that "Commands" fills the commands of that list;
                        // "Configs" then refills the configurations alone.
                        m.GetType().GetField("fillType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m, FormAccess.Enum(typeof(SRConfigsManager), "FillConfigType", fill));
                        FormAccess.DoWork(m, "bwFillData", "bwFillData_DoWork", true);
                        if (fill == "All")
                            foreach (System.Windows.Forms.ListViewItem i in configs.Items)
                                i.Selected = i.Name == lista.ListaID.ToString();
                    }
                    // The command list still has items after the configurations were refilled with
                    // none selected.
                    Assert.NotEmpty(FormAccess.Get<System.Windows.Forms.ListView>(m, "lvConfigCommands").Items);
                    FormAccess.Call(m, "tsbtnPrintCommands_Click", null, EventArgs.Empty);
                    // Printing opens one FrmGlobalReports; it is disposed here so that it does not
                    // stay among the open forms.
                    System.Windows.Forms.Application.OpenForms.OfType<SRAnalysis.Reports.FrmGlobalReports>().Single().Dispose();
                }
            });

            SRODL.ClassDefinition.Dispositivos.SafetyBox unit = DevicesData.Unidade(DevicesData.Marca().PK_ID, p.PK_ID);
            // A card link to the operator group that names the list; inserting the unit with this
            // card puts the list in use.
            CartaoGrupo link = DevicesData.Link(g.PK_ID, DevicesData.Cartao(DevicesData.Estado().PK_ID).PK_ID);
            link.ListaID = lista.ListaID;
            link.ProtocoloID = p.PK_ID;
            new SRBL.Dispositivos.BLSafetyBox(unit).InsertWithCards(new List<ICartaoGrupo> { link });
            // A list in use by a unit's card is not deleted, and the delete raises
            // NotDeletedException.
            Assert.Throws<NotDeletedException>(() => new BLListaConfiguracoes(lista).Delete());

            // Deleting the command entry of the list also deletes its parameter values.
            new BLConfiguracaoComando(cc).Delete();
            Assert.Empty(new BLConfiguracaoComando().GetConfiguracaoComandoByConfigID(lista.ListaID, p.PK_ID));
            Assert.Empty(new BLConfiguracaoParametro().GetConfiguracaoParametrosByComandoID(lista.ListaID, cmd.CommandoID, p.PK_ID));
        }

        /// <summary>The lookup the sender and the list manager use: values in parameter order, null for a missing one or an unset list.</summary>
        [Fact]
        public void ConfigurationParameterLookup()
        {
            IProtocolo p = DevicesData.Protocolo();
            // Three parameters, so places 0, 1 and 2 exist.
            IComando cmd = Command(p.PK_ID, TipoComandoEnum.SEND_CONFIG, "CFG @(A),@(B),@(C)", Param("A", 0, ""), Param("B", 0, ""), Param("C", 0, ""));
            IListaConfiguracoes lista = DevicesData.Lista(p.PK_ID, DevicesData.Grupo().PK_ID);
            // Values are inserted for places 2 and 0 only, in that order, and place 1 gets none.
            new BLConfiguracaoComando(new ConfiguracaoComando(lista.ListaID, cmd.CommandoID, p.PK_ID)).SafeInsertWithParameters(new List<IConfiguracaoParametro> {
                new ConfiguracaoParametro(lista.ListaID, cmd.CommandoID, p.PK_ID, 2, "c"), new ConfiguracaoParametro(lista.ListaID, cmd.CommandoID, p.PK_ID, 0, "a") });

            // The values come back sorted by place, 0 then 2, whatever the insert order.
            Assert.Equal(new[] { 0, 2 }, new BLConfiguracaoParametro().GetConfiguracaoParametrosByComandoID(lista.ListaID, cmd.CommandoID, p.PK_ID).Cast<IConfiguracaoParametro>().Select(x => x.ParametroID));
            Assert.Equal("c", new BLConfiguracaoParametro().GetConfiguracaoParametroByID(lista.ListaID, cmd.CommandoID, p.PK_ID, 2).Valor);
            // A place with no stored value gives null and not an empty value.
            Assert.Null(new BLConfiguracaoParametro().GetConfiguracaoParametroByID(lista.ListaID, cmd.CommandoID, p.PK_ID, 1));
            // With the IDs passed in another order no row matches, so the result is an empty list
            // and not null.
            Assert.Empty(new BLConfiguracaoParametro().GetConfiguracaoParametrosByComandoID(cmd.CommandoID, p.PK_ID, lista.ListaID));
            Assert.Equal(lista.Nome, new BLListaConfiguracoes().GetListaConfiguracoesByID(lista.ListaID, p.PK_ID).Nome);
            // int.MinValue serves as a list ID that no list has, so the lookup returns null.
            Assert.Null(new BLListaConfiguracoes().GetListaConfiguracoesByID(int.MinValue, p.PK_ID));
        }
    }
}
