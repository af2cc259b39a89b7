/*
 * Tests the business-layer classes for units, modems, data loggers and device marks, and the forms
 * that edit them, against the program database. Each test builds its rows through DevicesData
 * helpers and then checks inserts, updates, card links and deletes by reading the rows back. The
 * form steps run on an STA thread, either through FormAccess.Run, which collects the texts of
 * modal windows, or with a timer of their own that answers a dialog or closes a form. Deletes at
 * the end of each test remove the device rows the test made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Devices.DataLoggers;
using CynoTro.Races.Modems;
using DeviceStandIn;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.Devices
{
    /// <summary>Units, modems, data loggers and device marks.</summary>
    public class DeviceTests
    {
        public DeviceTests()
        {
            // Each test starts on the program database, which an earlier test may have replaced
            // with an unreachable server.
            TestSupport.UseProgramDatabase();
        }

        /// <summary>A unit with its SIM card: insert, modify (its links replaced), remove; an empty unit id is refused.</summary>
        [Fact]
        public void UnitsWithCardsAreInsertedModifiedAndRemoved()
        {
            int estado = DevicesData.Estado().PK_ID;
            IGrupoOperador g1 = DevicesData.Grupo(), g2 = DevicesData.Grupo();
            SafetyBox unit = DevicesData.Unidade(DevicesData.Marca().PK_ID, DevicesData.Protocolo().PK_ID);
            new BLSafetyBox(unit).InsertWithCards(new List<ICartaoGrupo> { DevicesData.Link(g1.PK_ID, DevicesData.Cartao(estado).PK_ID) });
            // The card link of a unit is read by the unit's own id, so its DispositivoID must be
            // that id.
            Assert.Equal(unit.PK_ID, ((ICartaoGrupo)new BLCartaoGrupo().GetCartaoGrupoByID(unit.PK_ID)[0]).DispositivoID);

            unit.Baudrate = 19200;
            unit.ApagarPosicoes = true;
            // UpdateWithCards replaces the unit's links: after it only the link to g2 is left, not
            // both groups.
            new BLSafetyBox(unit).UpdateWithCards(new List<ICartaoGrupo> { DevicesData.Link(g2.PK_ID, DevicesData.Cartao(estado).PK_ID) });
            ISafetyBox read = new BLSafetyBox().GetSafetyBoxByID(unit.PK_ID);
            // UnitID was not changed, so it must read back the same after the update.
            Assert.True(read.Baudrate == 19200 && read.ApagarPosicoes && read.UnitID == unit.UnitID);
            Assert.Equal(new[] { g2.PK_ID }, new BLCartaoGrupo().GetCartaoGrupoByID(unit.PK_ID).Cast<ICartaoGrupo>().Select(x => x.GrupoID));
            Assert.Contains(new BLSafetyBox().GetAllObjects().Cast<ISafetyBox>(), x => x.PK_ID == unit.PK_ID);

            // A second unit on the same mark and protocol, used only to check what Insert refuses.
            SafetyBox noId = DevicesData.Unidade(unit.MarcaID, unit.ProtocoloID);
            noId.UnitID = "";
            // An empty UnitID is refused before any write, naming the parameter "ID".
            Assert.Equal("ID", Assert.Throws<ArgumentException>(() => new BLSafetyBox(noId).Insert()).ParamName);
            noId.UnitID = unit.UnitID;
            // The same UnitID as an existing unit makes the insert fail at the database with
            // NotInsertedException.
            Assert.Throws<NotInsertedException>(() => new BLSafetyBox(noId).Insert());

            new BLSafetyBox(unit).Delete();
            Assert.Null(new BLSafetyBox().GetSafetyBoxByID(unit.PK_ID));
        }

        /// <summary>Setting a configuration list on several units, as the unit manager does: each unit's card in the group gets the list.</summary>
        [Fact]
        public void AConfigurationIsSetOnUnits()
        {
            int estado = DevicesData.Estado().PK_ID;
            IProtocolo p = DevicesData.Protocolo();
            IGrupoOperador g = DevicesData.Grupo();
            IListaConfiguracoes lista = DevicesData.Lista(p.PK_ID, g.PK_ID);
            int marca = DevicesData.Marca().PK_ID;
            SafetyBox[] units = { DevicesData.Unidade(marca, p.PK_ID), DevicesData.Unidade(marca, p.PK_ID) };
            foreach (SafetyBox u in units)
                new BLSafetyBox(u).InsertWithCards(new List<ICartaoGrupo> { DevicesData.Link(g.PK_ID, DevicesData.Cartao(estado).PK_ID) });

            foreach (SafetyBox u in units)
            {
                // Each unit has one card in group g; the list and its protocol are copied onto
                // that card and saved.
                ICartaoGrupo card = new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(u.PK_ID, g.PK_ID);
                card.ListaID = lista.ListaID;
                card.ProtocoloID = lista.ProtocoloID;
                new BLCartaoGrupo(card).Update();
            }
            // Both units must read back the list and its protocol, so the update touched each
            // unit's card and not only the last one.
            Assert.All(units, u => Assert.Equal(lista.ListaID, new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(u.PK_ID, g.PK_ID).ListaID));
            Assert.All(units, u => Assert.Equal(p.PK_ID, new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(u.PK_ID, g.PK_ID).ProtocoloID));
        }

        /// <summary>A modem with its SIM card: insert, read, modify port and baud rate, detect its port, remove.</summary>
        [Fact]
        public void ModemsAreInsertedModifiedAndRemoved()
        {
            Modem m = new Modem();
            m.Designacao = TestSupport.Unique("Modem");
            m.IMEI = "35" + DateTime.Now.Ticks.ToString().Substring(5);   // 15 digits, as a modem gives it to Detectar
            m.MarcaID = DevicesData.Marca().PK_ID;
            m.Activo = true;
            m.Baudrate = "9600";
            m.Handler = (int)ModemFactory.Factory.ModemVersions.GenericoAT;
            IGrupoOperador g = DevicesData.Grupo();
            new BLModem(m).InsertWithCards(new List<ICartaoGrupo> { DevicesData.Link(g.PK_ID, DevicesData.Cartao(DevicesData.Estado().PK_ID).PK_ID) });
            Assert.NotNull(new BLCartaoGrupo().GetCartaoGrupoByIDAndGrupo(m.PK_ID, g.PK_ID));

            // The read modem is cloned so the update goes through a copy; m keeps the original
            // IMEI for the comparison below.
            IModem changed = (IModem)((ICloneable)new BLModem().GetModemByID(m.PK_ID)).Clone();
            changed.PortaCOM = "/dev/ttyS9";
            changed.Baudrate = "115200";
            new BLModem(changed).Update();
            IModem read = new BLModem().GetModemByID(m.PK_ID);
            Assert.True(read.PortaCOM == "/dev/ttyS9" && read.Baudrate == "115200" && read.IMEI == m.IMEI);

            // Detectar, twice: each detection finds the modem on its port (a stand-in's), stores it and closes (the
            // second stayed open, as the first window's progress handler was still called).
            read.PortaCOM = "/tmp/cyn" + TestSupport.Unique("");
            // The ModemGSM device answers on that port with the stored IMEI, which is how
            // SRDetectCOMPorts recognises the modem.
            using (ModemGSM standIn = new ModemGSM(read.PortaCOM, read.IMEI, new List<UnidadeGPS>()))
            {
                standIn.Iniciar();
                for (int i = 0; i < 2; i++)
                {
                    bool closedItself = false;
                    TestSupport.Sta(() =>
                    {
                        // Only this modem is given to the detection, keyed by its id.
                        using (SRDetectCOMPorts f = new SRDetectCOMPorts(new Dictionary<int, IModem> { { read.PK_ID, read } }))
                        using (Timer watchdog = new Timer { Interval = 30000 })
                        {
                            // After 30 s the watchdog stops itself and closes the form, so a hung
                            // detection cannot block the test.
                            watchdog.Tick += (s, e) => { watchdog.Stop(); f.Close(); };
                            watchdog.Start();
                            f.ShowDialog();
                            // Enabled is still true only when the form closed before the watchdog
                            // fired, meaning the detection finished and closed the form itself.
                            closedItself = watchdog.Enabled;
                        }
                    });
                    Assert.True(closedItself);
                    // Each detection must have stored the found port, which is the port the
                    // ModemGSM device listens on.
                    Assert.Equal(read.PortaCOM, new BLModem().GetModemByID(m.PK_ID).PortaCOM);
                }
            }

            // The modem is deleted through the object holding the detected port; its id is what
            // matters for the delete.
            new BLModem(read).Delete();
            Assert.Null(new BLModem().GetModemByID(m.PK_ID));
        }

        /// <summary>A data logger: insert (in the editor a card changed with Modificar replaces the listed one), list, modify (a failed
        /// save in the editor leaves it as stored), remove.</summary>
        [Fact]
        public void DataLoggersAreInsertedModifiedAndRemoved()
        {
            DataLogger l = new DataLogger();
            l.Designacao = TestSupport.Unique("DL");
            l.MarcaID = DevicesData.Marca().PK_ID;
            l.ProtocoloID = DevicesData.Protocolo().PK_ID;
            l.Activo = true;
            // The data logger is stored with no cards, then marked inactive.
            new BLDataLogger(l).InsertWithCards(new List<ICartaoGrupo>());
            l.Activo = false;
            new BLDataLogger(l).Update();
            // Reading the full list back checks that Update stored the inactive flag.
            Assert.False(new BLDataLogger().GetAllObjects().Cast<IDataLogger>().Single(x => x.PK_ID == l.PK_ID).Activo);

            // The editor's OK with no name fails, and the manager's data logger stays as stored.
            List<string> shown = Analysis.FormAccess.Run(() =>
            {
                // The editor opens in Modify mode on the same object l that is stored.
                using (SRDataLogger f = new SRDataLogger(new IDataLogger[] { l }, SRDataLogger.DataLoggerFormOpenType.Modify))
                {
                    // Reading Handle creates the form and its controls without showing it, so they
                    // can be set and clicked.
                    IntPtr h = f.Handle;
                    Analysis.FormAccess.Get<System.Windows.Forms.TextBox>(f, "txtDataLoggerName").Text = "";
                    Analysis.FormAccess.Call(f, "btnOK_Click", null, EventArgs.Empty);
                }
            });
            // The empty name is refused with this message, collected from the modal box by Run.
            Assert.Contains("O 'Nome' não é valido.", shown);
            // The refused edit did not write the empty name into the stored object.
            Assert.False(string.IsNullOrEmpty(l.Designacao));

            // In the insert editor, a card changed with Modificar replaces the listed one.
            IGrupoOperador g = DevicesData.Grupo();
            int estado = DevicesData.Estado().PK_ID;
            ICartaoSIM first = DevicesData.Cartao(estado), second = DevicesData.Cartao(estado);
            int listed = 0;
            TestSupport.Sta(() =>
            {
                using (SRDataLogger f = new SRDataLogger())
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 })
                {
                    IntPtr h = f.Handle;
                    // The form's private dictionary and list view are seeded by hand with a card
                    // for group g, the list item named by the group id and selected, as if the
                    // card had already been added.
                    Dictionary<string, ICartaoGrupo> cards = Analysis.FormAccess.Get<Dictionary<string, ICartaoGrupo>>(f, "dicSIMGroupCards");
                    cards.Add(g.PK_ID.ToString(), DevicesData.Link(g.PK_ID, first.PK_ID));
                    Analysis.FormAccess.Get<System.Windows.Forms.ListView>(f, "lvSIMGroupCards").Items.Add(new System.Windows.Forms.ListViewItem { Name = g.PK_ID.ToString(), Selected = true });
                    // The card dialog, once its lists are loaded, gets the second card and OK.
                    t.Tick += (s, e) =>
                    {
                        System.Windows.Forms.Form d = System.Windows.Forms.Application.OpenForms.OfType<CynoTro.SIMCards.SIMGroup.SRSIMGroupCard>().FirstOrDefault();
                        // The tick waits until the card dialog is visible and its loading window
                        // has gone, so its card list is loaded before a card is picked.
                        if (d == null || !d.Visible || System.Windows.Forms.Application.OpenForms.OfType<CynoTro.Windows.Forms.LoadingForm>().Any())
                            return;
                        Analysis.FormAccess.Get<System.Windows.Forms.ComboBox>(d, "cbSIMCard").SelectedValue = second.PK_ID;
                        Analysis.FormAccess.Get<System.Windows.Forms.Button>(d, "btnOK").PerformClick();
                    };
                    t.Start();
                    // The tick answers the card dialog while this call is still running; the timer
                    // is stopped once the call returns.
                    Analysis.FormAccess.Call(f, "btnModifySIMGroupCard_Click", null, EventArgs.Empty);
                    t.Stop();
                    // The dictionary entry for group g must now hold the second card, not the
                    // first that was seeded.
                    listed = cards[g.PK_ID.ToString()].CartaoID;
                }
            });
            Assert.Equal(second.PK_ID, listed);

            new BLDataLogger(l).Delete();
            Assert.DoesNotContain(new BLDataLogger().GetAllObjects().Cast<IDataLogger>(), x => x.PK_ID == l.PK_ID);
        }

        /// <summary>Device marks: insert, modify, remove; a mark a device has cannot be removed.</summary>
        [Fact]
        public void MarksAreKeptAndCannotBeRemovedWhileADeviceHasThem()
        {
            IMarca m = DevicesData.Marca();
            // Appending a letter gives a value that differs from the stored one, so the read below
            // shows the update took effect.
            m.MarcaValue += "b";
            new BLMarca(m).Update();
            Assert.Equal(m.MarcaValue, new BLMarca().GetMarcaByID(m.PK_ID).MarcaValue);

            SafetyBox unit = DevicesData.Unidade(m.PK_ID, DevicesData.Protocolo().PK_ID);
            new BLSafetyBox(unit).Insert();
            // A mark still used by a unit cannot be deleted; the unit is deleted first, after
            // which the mark can be.
            Assert.Throws<NotDeletedException>(() => new BLMarca(m).Delete());
            new BLSafetyBox(unit).Delete();
            new BLMarca(m).Delete();
            Assert.Null(new BLMarca().GetMarcaByID(m.PK_ID));
        }
    }
}
