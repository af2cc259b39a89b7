/*
 * Manages the alerts of each protocol in a two-pane form: the left list shows every protocol, the
 * right list shows the alerts of the one selected protocol, and each row's Name is the key into a
 * dictionary holding the loaded object. FillData stores the filter column and fill kind in fields
 * and starts bwFillData, whose DoWork reloads data from the business layer and rebuilds the lists.
 * bwRemove deletes the selected alerts, and both workers close the loading form on completion.
 * Filtering reuses dicAlerts without a new query. The print buttons send the selected rows, or all
 * shown rows, to a report form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using CynoTro.Base;
using CynoTro.Windows.Forms;
using SRBL;
using SRBL.Protocolos;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces;
using SRODL.Interfaces.Protocolos;

namespace CynoTro.Devices.Units.Protocols.Alerts {
    public partial class SRAlertsManager : SRBaseForm {
        #region Private Declarations

        private Logger.ISRLog log = Logger.SRLogManager.GetCommonLogger();
        /// <summary>
        /// Becomes DialogResult when the form closes modally; starts as Cancel and becomes OK after
        /// any successful insert, modify or delete.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// A boolean to store if the protocols list is being filled for the first time.
        /// </summary>
        private Boolean bFirstRun;

        /// <summary>
        /// The Index of the Column to filter.
        /// </summary>
        private Int32 iFilterColumn;

        /// <summary>
        /// Chooses what bwFillData_DoWork rebuilds: All reloads protocols and then alerts,
        /// Protocols only the protocol list, Alerts only the alert list.
        /// </summary>
        private enum FillAlertsType {
            All,
            Protocols,
            Alerts
        }

        /// <summary>
        /// Read by bwFillData_DoWork; FillData writes it only while the worker is idle.
        /// </summary>
        private FillAlertsType fillType;
        /// <summary>
        /// Protocols keyed by PK_ID as text; the same text is each lvProtocols item's Name, which
        /// is how a selected row is mapped back to its object.
        /// </summary>
        private Dictionary<String, IProtocolo> dicProtocols;
        /// <summary>
        /// Alerts of the last loaded protocol keyed by Valor as text, matching each lvAlerts item's
        /// Name; filter and clear-filter rebuild the list from this cache without a new query.
        /// </summary>
        private Dictionary<String, IAlertas> dicAlerts;

        #endregion Private Declarations

        #region Ctor

        public SRAlertsManager() {
            InitializeComponent();
            retValue = DialogResult.Cancel;
            bFirstRun = true;

            dicProtocols = new Dictionary<String, IProtocolo>();
            dicAlerts = new Dictionary<String, IAlertas>();

            // Both sort managers are given ListViewStringLogicalSort for each of their two
            // entries.
            listViewSortManager1.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };
            listViewSortManager2.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };
        }
        #endregion Ctor

        #region Private Auxiliar Methods

        /// <summary>
        /// Starts a background refresh. filterColumn is 0 for no filter or 1 to 4 for the alert
        /// column the regex is matched against; fillBoth tells DoWork whether to reload the
        /// selected protocol's alerts from the database (true) or only re-filter dicAlerts (false).
        /// </summary>
        private void FillData(Int32 filterColumn, Boolean fillBoth, FillAlertsType fillType) {
            // A request made while a fill is running is dropped, not queued, so the fields the
            // running fill reads are left untouched.
            if (bwFillData.IsBusy) return;

            log.DebugFormat("filterColumn={0}, fillBoth={1} & fillType={2}", filterColumn, fillBoth, Enum.GetName(fillType.GetType(), fillType));

            // Kept in fields because DoWork reads them; only fillBoth travels as the worker
            // argument.
            iFilterColumn = filterColumn;
            this.fillType = fillType;
            bwFillData.RunWorkerAsync(fillBoth);

            String loadingFormMessage = "";
            switch (fillType) {
                case FillAlertsType.All:
                    loadingFormMessage = "A preencher a lista de protocolos e alertas...";
                    break;
                case FillAlertsType.Protocols:
                    loadingFormMessage = "A preencher a lista de protocolos...";
                    break;
                case FillAlertsType.Alerts:
                    // With fillBoth false the alerts are only re-filtered from the cache, hence
                    // the filtering message; the Filtrar button, for example, passes false.
                    loadingFormMessage = fillBoth ? "A preencher a lista de alertas..." : "A filtrar a lista de alertas...";
                    break;
            }

            ShowLoadingForm(loadingFormMessage);
        }
        #endregion Private Auxiliar Methods

        #region Private Events

        private void SRAlertsManager_Load(object sender, EventArgs e) {
            log.Info("Calling SRAlertsManager.");

            // The combo lists the alert column headers in order (Valor, Prioridade, Descrição,
            // Som), so SelectedIndex + 1 equals the case numbers of the filter switch in
            // bwFillData_DoWork.
            foreach (ColumnHeader ch in lvAlerts.Columns) {
                tscbFilterBy.Items.Add(ch.Text);
            }

            tscbFilterBy.SelectedIndex = 0;

            // Column 0 means no filter; All with fillBoth true loads every protocol, selects the
            // first on this first run and then loads its alerts.
            FillData(0, true, FillAlertsType.All);

            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
        }

        private void SRAlertsManager_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a modal caller receives retValue, so it sees OK only when some alert was saved
            // or deleted.
            if (Modal)
                DialogResult = retValue;
        }

        #region ListView & Shortcuts

        private void lvProtocols_KeyUp(object sender, KeyEventArgs e) {
            // Any key release in the protocol list reloads the selected protocol's alerts, keeping
            // the filter column stored in iFilterColumn; DoWork loads only when exactly one
            // protocol is selected.
            FillData(iFilterColumn, true, FillAlertsType.Alerts);
        }

        private void lvProtocols_MouseUp(object sender, MouseEventArgs e) {
            // Same reload as on key release, triggered by a mouse release over the list.
            FillData(iFilterColumn, true, FillAlertsType.Alerts);
        }

        #endregion ListView & Shortcuts

        #region Inserção/Modificação/Remoção

        private void tsbtnAlertsInsert_Click(object sender, EventArgs e) {
            if (lvProtocols.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de seleccionar o protocolo ao qual quer inserir o alerta.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lvProtocols.SelectedItems.Count > 1) {
                MessageBox.Show(this, "Um alerta não pode ser inserido em multiplos protocolos, seleccione só um protocolo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The selected row's Name is the PK_ID key into dicProtocols; SRAlert is given only
            // the protocol here, whereas modify also passes the alert.
            using (SRAlert frmAlertas = new SRAlert(dicProtocols[lvProtocols.SelectedItems[0].Name]))
                if (frmAlertas.ShowDialog(this) == DialogResult.OK) {
                    // Marks that data changed and reloads the protocol's alerts from the database,
                    // keeping the current filter.
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, true, FillAlertsType.Alerts);
                }
        }

        private void tsbtnAlertsModify_Click(object sender, EventArgs e) {
            if (lvProtocols.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de seleccionar o protocolo ao qual quer modificar o alerta.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lvProtocols.SelectedItems.Count > 1) {
                MessageBox.Show(this, "Um alerta não pode ser modificado em multiplos protocolos, seleccione só um protocolo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lvAlerts.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de seleccionar o alerta a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lvAlerts.SelectedItems.Count > 1) {
                MessageBox.Show(this, "Só pode modificar um alerta de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Needs exactly one protocol and exactly one alert; the alert is found in dicAlerts by
            // the row's Name, which holds its Valor.
            using (SRAlert frmAlertas = new SRAlert(dicProtocols[lvProtocols.SelectedItems[0].Name], dicAlerts[lvAlerts.SelectedItems[0].Name]))
                if (frmAlertas.ShowDialog(this) == DialogResult.OK) {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, true, FillAlertsType.Alerts);
                }
        }

        private void tsbtnAlertsRemove_Click(object sender, EventArgs e) {
            if (lvAlerts.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de seleccionar o(s) alerta(s) a remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) alerta(s)?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // Deletion runs in bwRemove; bw_RunWorkerCompleted closes the loading form shown next.
            bwRemove.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) alerta(s)...");
        }

        #endregion Inserção/Modificação/Remoção

        #region Filtro

        private void tsbtnFilter_Click(object sender, EventArgs e) {
            // Whitespace-only text counts as empty, yet the regex is later built from the
            // untrimmed text.
            if (tstxtFilter.Text.Trim().Length == 0) {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Combo index + 1 maps to the DoWork switch cases, e.g. choosing Prioridade (index 1)
            // gives column 2; fillBoth false filters the cached alerts without a query.
            FillData(tscbFilterBy.SelectedIndex + 1, false, FillAlertsType.Alerts);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e) {
            // Column 0 makes every cached alert visible again; the filter text stays in the box.
            FillData(0, false, FillAlertsType.Alerts);
        }
        #endregion Filtro

        #endregion Private Events

        #region BackGround Worker

        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // When RunOnFormThread returns true this call exits at once; the code after it touches
            // controls and message boxes directly, which Windows Forms allows only on the form's
            // thread.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            //O BackgroundWorker só pode afectar os elementos do UI no RunWorkerCompleted e qounad há mudança de estado q é enviado o report com o BackgroundWorker.ReportProgress.
            //Logo, no DoWork, não é possivel dar clear ao ListView, logo temos teq ue armazenar todos os Items numa Lista e, no RunWorkerCompleted, afectamos os UI Elements com esta
            //lista. Há três formas de resolver esta situação:
            // 1. Criar três BackGround Workers;
            // 2. Baixar a gestão UI de Process para o DoWork, mas pode originar o famono Error On Request Canceled(devido a a queries assicronas - ver http://msdn.microsoft.com/en-us/library/aa355089.aspx) (usado no NotesData);
            // 3. Usar UI Actions no DoWork, Begin e End Update resolvem esta situação.
            //
            //Neste Caso vamos usar a solução 3 por ser mais simples e menos palavrosa.

            if ((sender as System.ComponentModel.BackgroundWorker).CancellationPending) {
                e.Cancel = true;
                return;
            }

            // The fillBoth value passed by FillData.
            Boolean doFillAlerts = (Boolean)e.Argument;

            try {
                log.Info("Filling SRPAlertsManager.");

                if (fillType == FillAlertsType.All || fillType == FillAlertsType.Protocols) {
                    IBLProtocolo iBLProtocolo = new BLProtocolo();
                    ArrayList aList = iBLProtocolo.GetAllObjects();

                    // Cache and list are cleared together so every row Name has a matching key; a
                    // duplicate PK_ID would make Add throw into the general catch below.
                    dicProtocols.Clear();
                    lvProtocols.BeginUpdate();
                    lvProtocols.Items.Clear();

                    foreach (IProtocolo oProtocolo in aList) {
                        dicProtocols.Add(oProtocolo.PK_ID.ToString(), oProtocolo);
                        ListViewItem lvi = new ListViewItem(oProtocolo.Designacao);
                        lvi.Name = oProtocolo.PK_ID.ToString();
                        // The Handler column shows the SafetyVersions name for the protocol's
                        // Handler value.
                        lvi.SubItems.Add(Enum.GetName(typeof(ProtocolFactory.Factory.SafetyVersions), oProtocolo.Handler));

                        lvProtocols.Items.Add(lvi);
                    }

                    log.DebugFormat("Added {0} protocols filling alertsmanager data.", dicProtocols.Count);

                    // Only the first fill selects the first protocol, so the alert step of that
                    // same All fill finds exactly one selected row to load from.
                    if (bFirstRun) {
                        if (lvProtocols.Items.Count > 0)
                            lvProtocols.Items[0].Selected = true;

                        bFirstRun = false;
                    }
                }

                if (fillType == FillAlertsType.All || fillType == FillAlertsType.Alerts) {
                    // With fillBoth false, or with zero or several selected protocols, dicAlerts
                    // keeps its previous contents and only the view below is rebuilt from it.
                    if (doFillAlerts && lvProtocols.Items.Count > 0 && lvProtocols.SelectedItems.Count == 1) {
                        IBLAlertas iBLAlertas = new BLAlertas();
                        ArrayList aList = iBLAlertas.GetAlertasByProtocoloID(dicProtocols[lvProtocols.SelectedItems[0].Name].PK_ID);

                        dicAlerts.Clear();
                        // Keyed by Valor text; two alerts with the same Valor would make Add
                        // throw.
                        foreach (IAlertas oAlertas in aList) dicAlerts.Add(oAlertas.Valor.ToString(), oAlertas);
                        log.DebugFormat("Added {0} alerts filling alertsmanager data.", dicAlerts.Count);
                    }

                    lvAlerts.BeginUpdate();
                    lvAlerts.Items.Clear();

                    foreach (KeyValuePair<String, IAlertas> kvpAlerta in dicAlerts) {
                        Boolean bIncludeItem = false;
                        Regex rFilter = null;
                        try {
                            // The case-insensitive pattern is rebuilt for each entry from the
                            // filter text; an invalid pattern resets iFilterColumn to 0, so this
                            // entry, the rest and later fills all show unfiltered.
                            if (iFilterColumn > 0) rFilter = new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        } catch (ArgumentException eError) {
                            log.Error("The specified filter is invalid.", eError);
                            MessageBox.Show(this, "O filtro especificado não é válido, o filtro não será aplicado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            iFilterColumn = 0;
                        }
                        // Cases follow the alert columns: 1 Valor, 2 Prioridade, 3 Descrição, 4
                        // Som.
                        switch (iFilterColumn) {
                            case 0: bIncludeItem = true; break;
                            case 1: bIncludeItem = rFilter.IsMatch(kvpAlerta.Value.Valor); break;
                            // Priority is matched as its shown text: 0 is Muito Alta, 1 Alta, any
                            // other value Normal. As the regex is not anchored, the filter Alta
                            // also matches Muito Alta.
                            case 2: bIncludeItem = rFilter.IsMatch(kvpAlerta.Value.Prioridade == 0 ? "Muito Alta" : kvpAlerta.Value.Prioridade == 1 ? "Alta" : "Normal"); break;
                            case 3: bIncludeItem = rFilter.IsMatch(kvpAlerta.Value.Descricao); break;
                            // A null sound is matched as an empty string, not as the shown Sem Som
                            // Atribuido text, so filtering Som by Sem finds no alert without a
                            // sound.
                            case 4: bIncludeItem = rFilter.IsMatch(kvpAlerta.Value.Som ?? String.Empty); break;
                        }

                        if (bIncludeItem) {
                            ListViewItem lvi = new ListViewItem(kvpAlerta.Value.Valor);
                            // Name holds the dictionary key that the modify, remove and print
                            // handlers use to find the alert.
                            lvi.Name = kvpAlerta.Key;
                            lvi.SubItems.Add(kvpAlerta.Value.Prioridade == 0 ? "Muito Alta" : kvpAlerta.Value.Prioridade == 1 ? "Alta" : "Normal");
                            lvi.SubItems.Add(kvpAlerta.Value.Descricao);
                            lvi.SubItems.Add(String.IsNullOrEmpty(kvpAlerta.Value.Som) ? "Sem Som Atribuido" : kvpAlerta.Value.Som);

                            lvAlerts.Items.Add(lvi);
                        }
                    }
                }
            } catch (SRODL.Exceptions.DAL.CannotConnectException eError) {
                // Unlike the general catch below, this path leaves the loading form open while the
                // message is shown.
                log.Error("Unable to connect to the database.", eError);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (Exception eError) {
                log.Error("Unknown exception caught filling unit data.", eError);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", Text, eError);
            } finally {
                // Runs on every path so both lists leave update mode.
                lvProtocols.EndUpdate();
                lvAlerts.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes each selected alert in turn, removing it from dicAlerts and from the list only
        /// after Delete succeeds.
        /// </summary>
        private void bwRemove_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            if (RunOnFormThread(bwRemove_DoWork, sender, e)) return;
            try {
                lvAlerts.BeginUpdate();
                foreach (ListViewItem lviAlerts in lvAlerts.SelectedItems) {
                    try {
                        IBLAlertas iBLAlertas = new BLAlertas(dicAlerts[lviAlerts.Name]);
                        iBLAlertas.Delete();

                        dicAlerts.Remove(lviAlerts.Name);
                        lvAlerts.Items.Remove(lviAlerts);
                        // Set on each successful delete, so one success among several failures
                        // still yields OK on a modal close.
                        retValue = DialogResult.OK;
                    } catch (SRODL.Exceptions.DAL.CannotConnectException) {
                        // Rethrown to the outer catch, which ends the loop, so a lost connection
                        // shows one message instead of one per alert.
                        throw;
                    } catch (SRODL.Exceptions.DAL.NotDeletedException eError) {
                        log.Error("Unable to delete alert.", eError);
                        // Per-item failures show a message and the loop moves on to the next
                        // selected alert; the entry is still in dicAlerts, so its Valor can be
                        // read here.
                        MessageBox.Show(this, String.Format("Não foi possivel remover o alerta com o valor '{0}', verifique se o alerta não está a ser usado.", dicAlerts[lviAlerts.Name].Valor), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (SRODL.Exceptions.DAL.DBException eError) {
                        log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", eError.Message), eError);
                        MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", eError.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (Exception eError) {
                        log.Error("Unknown exception caught removing alert data.", eError);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing alert data.", Text, eError);
                    }
                }
            } catch (SRODL.Exceptions.DAL.CannotConnectException eError) {
                log.Error("Unable to connect to the database.", eError);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                lvAlerts.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by bwFillData and bwRemove; closes the loading form that each of their starters
        /// opened.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            CloseLoadingForm();
        }
        #endregion

        #region Impressao Reports
        private void tsbtnPPrint_Click(object sender, EventArgs e) {
            // Prints the selected protocols, or every listed one when none is selected; each row's
            // Name is looked up in dicProtocols for the report's name and handler fields.
            IList  aListaProtocolos = lvProtocols.SelectedItems;
            if (aListaProtocolos.Count == 0) aListaProtocolos = lvProtocols.Items;

            if (aListaProtocolos.Count == 0) {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<Object> lProtocolos = new List<object>();
            foreach (ListViewItem lviProtocolo in aListaProtocolos) {
                lProtocolos.Add(new SRAnalysis.Reports.TiposDados.ReportProtocolos(
                    dicProtocols[lviProtocolo.Name].Designacao,
                    Enum.GetName(typeof(ProtocolFactory.Factory.SafetyVersions), dicProtocols[lviProtocolo.Name].Handler)
                ));
            }

            SRAnalysis.Reports.FrmGlobalReports oFrmGlobalReports =
                new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.Protocolos, lProtocolos);
            // The report form is shown modeless, owned by this form.
            oFrmGlobalReports.Show(this);
        }

        private void tsbtnAPrint_Click(object sender, EventArgs e) {
            IList aListaAlertas = lvAlerts.SelectedItems;
            // Falls back to lvAlerts.Items, which after a filter holds only the rows that passed
            // it.
            if (aListaAlertas.Count == 0) aListaAlertas = lvAlerts.Items;

            if (aListaAlertas.Count == 0) {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<Object> lAlertas = new List<Object>();
            foreach (ListViewItem lviAlerta in aListaAlertas) {
                // The report gets value, priority text and description; the sound is not passed.
                lAlertas.Add(new SRAnalysis.Reports.TiposDados.ReportAlertas(
                    dicAlerts[lviAlerta.Name].Valor,
                    dicAlerts[lviAlerta.Name].Prioridade == 0 ? "Muito Alta" : dicAlerts[lviAlerta.Name].Prioridade == 1 ? "Alta" : "Normal",
                    dicAlerts[lviAlerta.Name].Descricao
                ));
            }

            // With a protocol selected, its designation is passed to the report as well.
            SRAnalysis.Reports.FrmGlobalReports oFrmGlobalReports = lvProtocols.SelectedItems.Count == 0 ?
                new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.Alertas, lAlertas) :
                new SRAnalysis.Reports.FrmGlobalReports(dicProtocols[lvProtocols.SelectedItems[0].Name].Designacao,
                SRAnalysis.Reports.ReportFactory.ReportFiles.Alertas, lAlertas);
            oFrmGlobalReports.Show(this);
        }
        #endregion
    }
}
