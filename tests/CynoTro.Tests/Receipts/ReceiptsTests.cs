/*
 * Tests pledges (cauções) of race participants, paid by cash or by cheque, through the BL and
 * database reads and through the receipt, pledge and receipts-manager windows. Each test creates
 * its own race with participants, vehicles, pilots and units through the private NewRace, and
 * builds pledges with Pledge. Windows are driven through FormAccess: it sets private fields, calls
 * handlers and runs worker DoWork methods, and the messages the windows show are returned for
 * checking. Printing uses the file printer selected through TicketFilePrinter's environment
 * variable and printer name. The printer settings are put back in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Receipts;
using CynoTro.Tests.Analysis;
using PrinterSupport;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Protocolos;
using SRBL.Provas;
using SRBL.Recibos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Recibos;
using TicketPrinterStandIn;
using Xunit;
using Settings = CynoTro.Properties.Settings;

namespace CynoTro.Tests.Receipts
{
    /// <summary>
    /// Pledges (cauções) of a race's participants, by cash and by cheque, as SRReiceipt and SRReceiptsManager
    /// store, list and print them (BL -> DAL -> MariaDB), and the ticket text of the printer class.
    /// </summary>
    public class ReceiptsTests
    {
        public ReceiptsTests()
        {
            // xUnit creates a new instance for every fact, so each test points at the program
            // database first.
            TestSupport.UseProgramDatabase();
        }

        /// <summary>A cash pledge gets its number on insert, leaves the race's unpledged participants,
        /// is listed for its race and keeps Original = true after the print step's update; the receipt window drops the
        /// participants listed for a race once another race is picked, and tells a print that fails; the pledge dialog
        /// edits a participant whose pledge is stored, and a failed modify is told.</summary>
        [Fact]
        public void CashPledgeIsNumberedListedAndMarkedPrinted()
        {
            // Three participants: one gets a pledge, and the other two must stay unpledged.
            IProva race = NewRace(out IParticipacaoProva[] parts, 3);
            // Cash pledge; int.MinValue stands for no cheque.
            ICaucao pledge = Pledge(race, parts[0], true, int.MinValue);

            new BLCaucao(pledge).Insert();
            // The pledge number is assigned by Insert.
            Assert.True(pledge.CaucaoID > 0);
            ArrayList open = new BLParticipacaoProva().GetParticipacaoProvaWithoutCaucao(race.PK_ID);
            // Only the two unpledged participants remain, in the order they were inserted.
            Assert.Equal(new[] { parts[1].VeiculoID, parts[2].VeiculoID }, open.Cast<IParticipacaoProva>().Select(p => p.VeiculoID));

            pledge.Original = true;
            // Marks the pledge as printed, as the print step does.
            new BLCaucao(pledge).Update();
            ICaucao read = new BLCaucao().GetCaucaoByProvaID(race.PK_ID).Cast<ICaucao>().Single();
            Assert.Equal(pledge.CaucaoID, read.CaucaoID);
            Assert.True(read.Original && read.Numerario);
            // A cash pledge reads back with no cheque, as a key below zero.
            Assert.True(read.ChequeID < 0);
            Assert.Equal(parts[0].SafetyBoxID, read.SafetyBoxID);
            // The amount is the race's deposit of 50, copied in by Pledge.
            Assert.Equal(50.0, read.Valor);
            Assert.Equal("912345678", read.Contacto);

            // In the receipt window, picking another race drops the participant listed for the race picked before.
            IProva other = NewRace(out _, 1);
            // Starts at -1, so the check below fails if the window code never reached the count.
            int listed = -1;
            // FormAccess.Run returns the messages shown while it ran; they are checked after the
            // window closes.
            List<string> shown = FormAccess.Run(() =>
            {
                using (SRReiceipt f = new SRReiceipt())
                {
                    // Reading Handle makes WinForms create the form's window handle without
                    // showing the form.
                    IntPtr h = f.Handle;
                    ComboBox races = FormAccess.Get<ComboBox>(f, "cbRace");
                    races.DataSource = new ArrayList { race, other };
                    FormAccess.Get<TabControl>(f, "tcPledgeMode").SelectedIndex = 1;   // cash
                    // The dictionaries are filled as if participant 1 had been loaded with no
                    // pledge inserted yet. The fill worker then lists it.
                    FormAccess.Get<Dictionary<string, IParticipacaoProva>>(f, "dicParticipants").Add(parts[1].VeiculoID.ToString(), parts[1]);
                    FormAccess.Get<Dictionary<string, ICaucao>>(f, "dicPledgeInserted").Add(parts[1].VeiculoID.ToString(), null);
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", FormAccess.Enum(typeof(SRReiceipt), "ReiceiptDataFillType", "Participants"));
                    Assert.Single(FormAccess.Get<ListView>(f, "lvParticipants").Items);
                    // A print that fails (a printer that is not installed) is told, and the participant stays listed.
                    Settings.Default.TicketPrinters = new StringCollection { "" };
                    FormAccess.Call(f, "btnPrintSaveReceipt_Click", null, EventArgs.Empty);
                    // After the failed print, the participant stays listed.
                    Assert.Single(FormAccess.Get<ListView>(f, "lvParticipants").Items);
                    races.SelectedItem = other;
                    // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                    // handler is called directly.
                    FormAccess.Call(f, "cbRace_SelectionChangeCommitted", races, EventArgs.Empty);
                    // The list and the dictionary are added together, so 0 means both were
                    // cleared.
                    listed = FormAccess.Get<ListView>(f, "lvParticipants").Items.Count + FormAccess.Get<Dictionary<string, IParticipacaoProva>>(f, "dicParticipants").Count;
                }
            });
            Assert.Equal(0, listed);
            Assert.Contains("Unable to print the receipt or mark its pledge as printed.", shown);
            // The button stored a pledge for participant 1, but the failed print left it with
            // Original false.
            Assert.False(new BLCaucao().GetCaucaoByProvaID(race.PK_ID).Cast<ICaucao>().Single(c => c.VeiculoID == parts[1].VeiculoID).Original);

            // Modificar on that participant, whose pledge and unit are now stored, opens with both selected and keeps them; a
            // modify whose update fails (the unit kept is another participant's) is told.
            object[] picked = null;
            // The copy takes participant 0's unit, so the update the receipt window attempts
            // clashes with a unit another participant holds.
            IParticipacaoProva moved = (IParticipacaoProva)((ICloneable)parts[1]).Clone();
            moved.SafetyBoxID = parts[0].SafetyBoxID;
            shown = FormAccess.Run(() =>
            {
                using (SRParticipantPledge d = new SRParticipantPledge(race, parts[1]))
                {
                    d.Show();
                    // Captures what the dialog shows selected before OK is pressed.
                    picked = new[] { FormAccess.Get<ComboBox>(d, "cbParticipants").SelectedValue, FormAccess.Get<ComboBox>(d, "cbUnits").SelectedValue };
                    FormAccess.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    // Adds the participant the dialog returns after OK. The expected values show
                    // that it is unchanged.
                    picked = picked.Concat(new object[] { d.Participant.VeiculoID, d.Participant.SafetyBoxID }).ToArray();
                }
                using (SRReiceipt f = new SRReiceipt())
                {
                    IntPtr h = f.Handle;
                    FormAccess.Get<ComboBox>(f, "cbRace").DataSource = new ArrayList { race };
                    FormAccess.Get<Dictionary<string, IParticipacaoProva>>(f, "dicParticipants").Add(moved.VeiculoID.ToString(), moved);
                    FormAccess.Get<Dictionary<string, ICaucao>>(f, "dicPledgeInserted").Add(moved.VeiculoID.ToString(), null);
                    FormAccess.DoWork(f, "bwFillData", "bwFillData_DoWork", FormAccess.Enum(typeof(SRReiceipt), "ReiceiptDataFillType", "Participants"));
                    FormAccess.Get<ListView>(f, "lvParticipants").Items[0].Selected = true;
                    FormAccess.Call(f, "btnModifyParticipant_Click", null, EventArgs.Empty);
                }
            }, DialogResult.OK);
            // Both combos open on participant 1's vehicle and unit, and after OK the same vehicle
            // and unit are returned.
            Assert.Equal(new object[] { parts[1].VeiculoID, parts[1].SafetyBoxID, parts[1].VeiculoID, parts[1].SafetyBoxID }, picked);
            // The clash on the unit makes the modify fail, and the window says so.
            Assert.Contains("Unable to update Participant data to the database.", shown);
        }

        /// <summary>A cheque is offered to one race only once it guarantees that race's pledges; a pledge
        /// by cheque keeps the cheque, and a cheque pledge without a cheque is refused.</summary>
        [Fact]
        public void ChequePledgeUsesAChequeValidForTheRace()
        {
            IProva race = NewRace(out IParticipacaoProva[] parts, 1);
            // A second race with no participants, used to check that the cheque is not offered to
            // it.
            IProva other = NewRace(out _, 0);
            IBanco bank = new Banco { Nome = TestSupport.Unique("Banco ") };
            new BLBanco(bank).Insert();
            ICheque cheque = new Cheque { Numero = TestSupport.Unique("N"), Titular = "Titular", BancoID = bank.BancoID, Valor = 200, Data = DateTime.Today, DataRecepcao = DateTime.Now };
            new BLCheque(cheque).Insert();
            // Dated 181 days back, one day past the 180-day window that ChequeIds asks for.
            ICheque old = new Cheque { Numero = TestSupport.Unique("N"), Titular = "Antigo", BancoID = bank.BancoID, Valor = 200, Data = DateTime.Today.AddDays(-181), DataRecepcao = DateTime.Now };
            new BLCheque(old).Insert();

            // The cheque dated today is offered to the race, and the one outside the window is
            // not.
            Assert.Contains(cheque.ChequeID, ChequeIds(race));
            Assert.DoesNotContain(old.ChequeID, ChequeIds(race));
            // A cheque pledge with no cheque (int.MinValue) is refused.
            Assert.Throws<ArgumentException>(() => new BLCaucao(Pledge(race, parts[0], false, int.MinValue)).Insert());

            ICaucao pledge = Pledge(race, parts[0], false, cheque.ChequeID);
            new BLCaucao(pledge).Insert();
            Assert.Equal(cheque.ChequeID, new BLCaucao().GetCaucaoByProvaID(race.PK_ID).Cast<ICaucao>().Single().ChequeID);
            // Once it backs this race's pledge, the cheque is still offered to this race but no
            // longer to the other one.
            Assert.Contains(cheque.ChequeID, ChequeIds(race));
            Assert.DoesNotContain(cheque.ChequeID, ChequeIds(other));
        }

        /// <summary>The receipt text carries the pledge number and the payment lines; printing on the
        /// stand-in printer name appends both copies to the stand-in's file; the receipts manager names each listed
        /// pledge's own race and pilot.</summary>
        [Fact]
        public void ReceiptIsPrintedOnTheStandInWithItsNumber()
        {
            EpsonTMT88IV printer = new EpsonTMT88IV();
            ArrayList cheque = new ArrayList { "CHQ-77", "Banco Teste" };
            // The two entries of the cheque list come out as the cheque-number and bank lines.
            string text = printer.GetReceiptText("", "Rali Teste", true, "4321", "12", "Unidade 1", "50", cheque, "912", "01-01-2026");
            Assert.Contains("Caução Nº: 4321", text);
            Assert.Contains("Cheque Nº: CHQ-77", text);
            Assert.Contains("Banco: Banco Teste", text);
            // A second call, with a false flag and a one-entry payment list, gives the cash line
            // instead.
            Assert.Contains("Numerário: 50", printer.GetReceiptText("", "R", false, "1", "1", "U", "50", new ArrayList { "50" }, "", ""));

            string file = Path.GetTempFileName();
            // The variable's old value is kept so the finally block can put it back.
            string old = Environment.GetEnvironmentVariable(TicketFilePrinter.FileVariable);
            try
            {
                Environment.SetEnvironmentVariable(TicketFilePrinter.FileVariable, file);
                // With the variable pointing at the temp file and this printer name chosen, each
                // print is appended to that file.
                printer.DevicePrinterName = TicketFilePrinter.PrinterName;
                printer.PrintReceipt("", "Rali Teste", true, "4321", "12", "Unidade 1", "50", cheque, "912", "01-01-2026");
                // One print with true and one with false; the file must then hold both an
                // "Original" copy and a "Duplicado" copy.
                printer.PrintReceipt("", "Rali Teste", false, "4321", "12", "Unidade 1", "50", cheque, "912", "01-01-2026");
                string printed = File.ReadAllText(file);
                Assert.Contains("Original", printed);
                Assert.Contains("Duplicado", printed);
                // Split returns one piece more than the number of matches. Two receipts give 3
                // pieces, and 3 - 1 = 2.
                Assert.Equal(2, printed.Split(new[] { "Caução Nº: 4321" }, StringSplitOptions.None).Length - 1);

                // The receipts manager lists a vehicle with its pilot in each race, and names the listed pledges' race on
                // their report and ticket, also once another race is picked; with no printer setting at all it says so.
                IProva race = NewRace(out IParticipacaoProva[] parts, 1), other = NewRace(out _, 0);
                new BLCaucao(Pledge(race, parts[0], true, int.MinValue)).Insert();
                IPiloto pilot = new Piloto(0, TestSupport.Unique("Piloto "), "", "", "", "", "", "");
                new BLPiloto(pilot).Insert();
                // Enters the same vehicle and unit in the other race under a new pilot, so the
                // pilot column shows which race the list came from.
                IParticipacaoProva again = new ParticipacaoProva { ProvaID = other.PK_ID, VeiculoID = parts[0].VeiculoID, PilotoID = pilot.PK_ID, EquipaID = int.MinValue, SafetyBoxID = parts[0].SafetyBoxID, EstadoParticiacaoID = 1 };
                new BLParticipacaoProva(again).Insert();
                // Each race now has one cash pledge for the same vehicle.
                new BLCaucao(Pledge(other, again, true, int.MinValue)).Insert();
                string listedPilot = null, reportTitle = null;
                Settings.Default.TicketPrinters = new StringCollection { TicketFilePrinter.PrinterName };
                List<string> shown = FormAccess.Run(() =>
                {
                    using (SRReceiptsManager f = new SRReceiptsManager())
                    {
                        // Clicks Show and waits for the fill worker, pumping messages so its
                        // completion code fills the list.
                        Action show = () =>
                        {
                            FormAccess.Call(f, "tsbtnShow_Click", null, EventArgs.Empty);
                            while (FormAccess.Get<System.ComponentModel.BackgroundWorker>(f, "bwFillReceipts").IsBusy)
                                Application.DoEvents();
                        };
                        f.Show();
                        // Loading also fills the list through the same worker, so the test waits
                        // before using the filter.
                        while (FormAccess.Get<System.ComponentModel.BackgroundWorker>(f, "bwFillReceipts").IsBusy)
                            Application.DoEvents();
                        ComboBox races = FormAccess.Get<ToolStripComboBox>(f, "tscbRaceFilter").ComboBox;
                        ListView lv = FormAccess.Get<ListView>(f, "lvReceipts");
                        races.SelectedValue = race.PK_ID;
                        show();
                        races.SelectedValue = other.PK_ID;
                        // After the other race is shown, column 2 of the first row holds that
                        // race's pilot.
                        show();
                        listedPilot = lv.Items[0].SubItems[2].Text;
                        // The filter goes back to the first race without Show being clicked. The
                        // report and ticket are expected to name the race of the pledges still
                        // listed, which is the other race.
                        races.SelectedValue = race.PK_ID;
                        FormAccess.Call(f, "tsbtnPrintReceipts_Click", null, EventArgs.Empty);
                        // The report opens as a separate form, so the last open report window is
                        // found among the application's open forms.
                        Form report = Application.OpenForms.Cast<Form>().Last(w => w is SRAnalysis.Reports.FrmGlobalReports);
                        reportTitle = FormAccess.Get<Label>(report, "lblSubtitle").Text;
                        report.Close();
                        lv.Items[0].Selected = true;
                        FormAccess.Call(f, "imprimirTicketToolStripMenuItem_Click", null, EventArgs.Empty);
                        Settings.Default.TicketPrinters = null;
                        // With the printer setting removed, the second ticket is not printed, and
                        // the window says so.
                        FormAccess.Call(f, "imprimirTicketToolStripMenuItem_Click", null, EventArgs.Empty);
                    }
                });
                Assert.Equal(pilot.Nome, listedPilot);
                Assert.Equal(other.Nome, reportTitle);
                // Only the other race's ticket reached the file.
                Assert.Contains("Prova: " + other.Nome, File.ReadAllText(file));
                Assert.DoesNotContain("Prova: " + race.Nome, File.ReadAllText(file));
                Assert.Contains("Não foram encontradas impressoras configuradas, contudo o recibo foi guardado.", shown);
            }
            finally
            {
                // Put back whatever the test changed: the printer list, the environment variable,
                // and the temp file.
                Settings.Default.TicketPrinters = new StringCollection { TicketFilePrinter.PrinterName };
                Environment.SetEnvironmentVariable(TicketFilePrinter.FileVariable, old);
                File.Delete(file);
            }
        }

        #region Helpers
        private static int[] ChequeIds(IProva race)
        {
            // Asks for the cheques valid for the race within a 180-day window.
            return new BLCheque().GetChequesValidos(race.PK_ID, 180).Cast<ICheque>().Select(c => c.ChequeID).ToArray();
        }

        private static ICaucao Pledge(IProva race, IParticipacaoProva p, bool cash, int chequeID)
        {
            // A new pledge with no number yet (int.MinValue), not printed, dated now, for the
            // race's deposit amount, with a fixed contact number.
            return new Caucao(int.MinValue, race.PK_ID, p.VeiculoID, p.SafetyBoxID, false, DateTime.Now, race.Caucao, cash, chequeID, "912345678");
        }

        /// <summary>A race (deposit 50) with n participants, each with a new vehicle, pilot and unit.</summary>
        private static IProva NewRace(out IParticipacaoProva[] parts, int n)
        {
            IOrganizador org = new Organizador(0, TestSupport.Unique("Org "));
            new BLOrganizador(org).Insert();
            IIndicativo ind = new Indicativo { Codigo = "351", Pais = TestSupport.Unique("P") };
            new BLIndicativo(ind).Insert();
            IGrupoOperador group = new GrupoOperador { Description = TestSupport.Unique("G "), IndicativoID = ind.PK_ID };
            new BLGrupoOperador(group).Insert();
            IProva race = new Prova { Nome = TestSupport.Unique("Rali "), OrganizadorID = org.PK_ID, GrupoOperadorID = group.PK_ID, Caucao = 50, EstadoProvaID = 1 };
            new BLProva(race).Insert();

            IMarcaVeiculo make = new MarcaVeiculo { MarcaValue = TestSupport.Unique("M ") };
            new BLMarcaVeiculo(make).Insert();
            ICategoria cat = new Categoria { Descricao = TestSupport.Unique("C ") };
            new BLCategoria(cat).Insert();
            // One mark and one protocol are shared by all n units of the race.
            IMarca mark = new Marca { MarcaValue = TestSupport.Unique("M ") };
            new BLMarca(mark).Insert();
            IProtocolo proto = new Protocolo { Designacao = TestSupport.Unique("P ") };
            new BLProtocolo(proto).Insert();

            // Numbering starts from the largest stored vehicle key; ++vehicle gives each new
            // vehicle the next number, so with 7 stored and n = 3 the vehicles are 8, 9 and 10.
            int vehicle = new BLVeiculo().GetAllObjects().Cast<IVeiculo>().Select(v => v.PK_ID).DefaultIfEmpty(0).Max();
            parts = new IParticipacaoProva[n];
            for (int i = 0; i < n; i++)
            {
                IVeiculo v = new Veiculo { PK_ID = ++vehicle, Marca = make.PK_ID, Categoria = cat.PK_ID };
                new BLVeiculo(v).Insert();
                IPiloto pilot = new Piloto(0, TestSupport.Unique("Piloto "), "", "", "", "", "", "");
                new BLPiloto(pilot).Insert();
                ISafetyBox unit = new SafetyBox(0, TestSupport.Unique("U "), mark.PK_ID, TestSupport.Unique(""), proto.PK_ID, true, "", false, 9600);
                new BLSafetyBox(unit).Insert();
                // No team (int.MinValue) and status 1. Each participant has a unit, so the unit
                // rule is met whatever that status means.
                parts[i] = new ParticipacaoProva { ProvaID = race.PK_ID, VeiculoID = v.PK_ID, PilotoID = pilot.PK_ID, EquipaID = int.MinValue, SafetyBoxID = unit.PK_ID, EstadoParticiacaoID = 1 };
                new BLParticipacaoProva(parts[i]).Insert();
            }
            return race;
        }
        #endregion
    }
}
