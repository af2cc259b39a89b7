/*
 * Fills a checkbox list with the modems in the ProvaEngine instance's ModemCollection and returns
 * the indices of the ones the user checks. Each row is labelled with port, operating mode and SIM
 * card name when the lookups succeed, and with only name and port when they fail. Modems whose
 * label already titles an open modem-logger child form are left out. The caller passes the open
 * child forms to the constructor, shows the dialog, and reads SelectedModems after it closes.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using SRODL.ClassDefinition.Provas;

#endregion


namespace CynoTro.Races.Log
{
    public partial class SRModemList : CynoTro.Windows.Forms.LoadForm
    {
        /// <summary>
        /// Collection indices of the checked rows; null until OK is pressed with at least one row
        /// checked.
        /// </summary>
        private Int32[] pSelectedModems;

        #region Constructors

        public SRModemList(Form[] childs)
        {
            this.InitializeComponent();

            SafetyEngine.ProvaEngine _PE = SafetyEngine.ProvaEngine.GetInstance();

            // Each modem gets a row unless its logger window is already open.
            for (int i = 0; i < _PE.ModemCollection.Count; i++)
            {
                Boolean IsOpen = false;
                String Text = "";
                // If any step of this lookup chain throws, the catch below uses the shorter label.
                try
                {
                    IProva _Prova = _PE.Prova;

                    SRODL.Interfaces.Provas.IBLConfigModem _BLConfig = new SRBL.Provas.BLConfigModem();
                    SRODL.Interfaces.Provas.IBLModoFuncionamento _BLModoFunc = new SRBL.Provas.BLModoFuncionamento();
                    SRODL.Interfaces.Cartoes.IBLCartaoGrupo _BLCartaoGrupo = new SRBL.Cartoes.BLCartaoGrupo();
                    SRODL.Interfaces.Cartoes.IBLCartao _BLCartao = new SRBL.Cartoes.BLCartao();

                    SRODL.ClassDefinition.Provas.IConfigModem _ConfMod = _BLConfig.GetConfigModemByModemID(_Prova.PK_ID, _PE.ModemCollection[i].Modem.PK_ID);
                    SRODL.ClassDefinition.Provas.IModoFuncionamento _ModFunc = _BLModoFunc.GetModoFuncionamentoByID(_ConfMod.ModoID);

                    SRODL.ClassDefinition.Cartoes.ICartaoGrupo _CartaoGrupo = _BLCartaoGrupo.GetCartaoGrupoByIDAndGrupo(_PE.ModemCollection[i].Modem.PK_ID, _Prova.GrupoOperadorID);
                    SRODL.ClassDefinition.Cartoes.ICartaoSIM _Cartao = _BLCartao.GetCartaoByID(_CartaoGrupo.CartaoID);
                    

                    Text = String.Format("Modem: {0} [Porta: {1}, Modo: {2}, Cartão: {3}]", _PE.ModemCollection[i].Modem.Designacao, _PE.ModemCollection[i].Modem.PortaCOM, _ModFunc.Modo, _Cartao.Nome);
                }
                catch (Exception) { Text = String.Format("Modem: {0} [Porta: {1}]", _PE.ModemCollection[i].Modem.Designacao, _PE.ModemCollection[i].Modem.PortaCOM); }

                foreach (Form aux in childs)
                {
                    CynoTro.Races.Log.Interfaces.ISRModemLogger form = aux as CynoTro.Races.Log.Interfaces.ISRModemLogger;
                    // A modem counts as open only when a form implementing ISRModemLogger has
                    // exactly this label as its title; other form types are ignored.
                    if (form != null && Text == aux.Text)
                        IsOpen = true;
                }

                if (!IsOpen)
                {
                    ListViewItem lvi = new ListViewItem(Text);
                    // Name keeps the collection index rather than the row position, because
                    // skipped modems shift rows: if modem 0 is open, the first row's Name is "1".
                    lvi.Name = i.ToString();
                    this.lvModems.Items.Add(lvi);
                }
            }

            this.lvModems.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        #endregion

        #region Public Properties

        public Int32[] SelectedModems
        {
            get { return this.pSelectedModems; }
        }

        #endregion

        #region Eventos

        private void SRModemList_Load(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lvModems.CheckedItems.Count == 0)
            {
                MessageBox.Show("Não seleccionou a(s) janela(s) de modem(s) a abrir.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Clearing AllowClose keeps the dialog open, overriding the button's OK result.
                this.AllowClose = false;
                return;
            }

            // Indices follow checked-item order; checking rows named "1" and "3" gives {1, 3}.
            this.pSelectedModems = new Int32[this.lvModems.CheckedItems.Count];
            for (int i = 0; i < this.lvModems.CheckedItems.Count; i++)
            {
                this.pSelectedModems[i] = Int32.Parse(this.lvModems.CheckedItems[i].Name);
            }
        }

        #endregion
    }
}
