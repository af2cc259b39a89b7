/*
 * A window that shows the database connection named in the application settings, tests it, and
 * lists the database's tables. On load, and on each click of the test button, TestConnection
 * copies server, database and user into read-only boxes. It then starts a BackgroundWorker with
 * those values plus the password and shows the loading form. The worker connects and reads the
 * table list. Its completion handler runs on the UI thread: it closes the loading form, refills
 * the list, and reports success in green or the error in red.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Properties;
using CynoTro.Windows.Forms;
using SRDAL.ConnectionHelper;
using SRODL.Exceptions.DAL;

namespace CynoTro.BD
{
    /// <summary>
    /// Gestor de Base de Dados: shows the connection the settings name (server, database, user),
    /// tests it, and lists the tables the database holds.
    /// </summary>
    public class SRDBManager : LoadForm
    {
        #region Design
        private System.ComponentModel.IContainer components = null;
        private GroupBox gbConnection;
        private Label lblServer;
        private TextBox txtServer;
        private Label lblDatabase;
        private TextBox txtDatabase;
        private Label lblUser;
        private TextBox txtUser;
        private Button btnTest;
        private Label lblResult;
        private GroupBox gbTables;
        private ListBox lbTables;
        /// <summary>
        /// The one worker behind every test. TestConnection's IsBusy check keeps runs from
        /// overlapping.
        /// </summary>
        private BackgroundWorker bwTest;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbConnection = new GroupBox();
            this.lblServer = new Label();
            this.txtServer = new TextBox();
            this.lblDatabase = new Label();
            this.txtDatabase = new TextBox();
            this.lblUser = new Label();
            this.txtUser = new TextBox();
            this.btnTest = new Button();
            this.lblResult = new Label();
            this.gbTables = new GroupBox();
            this.lbTables = new ListBox();
            this.bwTest = new BackgroundWorker();
            this.gbConnection.SuspendLayout();
            this.gbTables.SuspendLayout();
            this.SuspendLayout();
            //
            // gbConnection
            //
            this.gbConnection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbConnection.Controls.Add(this.lblServer);
            this.gbConnection.Controls.Add(this.txtServer);
            this.gbConnection.Controls.Add(this.lblDatabase);
            this.gbConnection.Controls.Add(this.txtDatabase);
            this.gbConnection.Controls.Add(this.lblUser);
            this.gbConnection.Controls.Add(this.txtUser);
            this.gbConnection.Controls.Add(this.btnTest);
            this.gbConnection.Controls.Add(this.lblResult);
            this.gbConnection.Location = new Point(12, 12);
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.Size = new Size(400, 150);
            this.gbConnection.TabIndex = 0;
            this.gbConnection.TabStop = false;
            this.gbConnection.Text = "Ligação";
            //
            // lblServer, txtServer
            //
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new Point(10, 25);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "Servidor:";
            this.txtServer.Location = new Point(100, 22);
            this.txtServer.Name = "txtServer";
            this.txtServer.ReadOnly = true;
            this.txtServer.Size = new Size(290, 20);
            this.txtServer.TabIndex = 0;
            //
            // lblDatabase, txtDatabase
            //
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new Point(10, 51);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Text = "Base de dados:";
            this.txtDatabase.Location = new Point(100, 48);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.ReadOnly = true;
            this.txtDatabase.Size = new Size(290, 20);
            this.txtDatabase.TabIndex = 1;
            //
            // lblUser, txtUser
            //
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new Point(10, 77);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "Utilizador:";
            this.txtUser.Location = new Point(100, 74);
            this.txtUser.Name = "txtUser";
            this.txtUser.ReadOnly = true;
            this.txtUser.Size = new Size(290, 20);
            this.txtUser.TabIndex = 2;
            //
            // btnTest
            //
            this.btnTest.Location = new Point(100, 104);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(110, 23);
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "Testar ligação";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            //
            // lblResult
            //
            this.lblResult.Location = new Point(216, 104);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(174, 40);
            //
            // gbTables
            //
            this.gbTables.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbTables.Controls.Add(this.lbTables);
            this.gbTables.Location = new Point(12, 170);
            this.gbTables.Name = "gbTables";
            this.gbTables.Size = new Size(400, 260);
            this.gbTables.TabIndex = 1;
            this.gbTables.TabStop = false;
            this.gbTables.Text = "Tabelas";
            //
            // lbTables
            //
            this.lbTables.Dock = DockStyle.Fill;
            this.lbTables.IntegralHeight = false;
            this.lbTables.Name = "lbTables";
            this.lbTables.TabIndex = 0;
            //
            // bwTest
            //
            this.bwTest.DoWork += new DoWorkEventHandler(this.bwTest_DoWork);
            this.bwTest.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwTest_RunWorkerCompleted);
            //
            // SRDBManager
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(424, 442);
            this.Controls.Add(this.gbTables);
            this.Controls.Add(this.gbConnection);
            this.MinimumSize = new Size(440, 400);
            this.Name = "SRDBManager";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gestor de Base de Dados";
            this.Load += new EventHandler(this.SRDBManager_Load);
            this.gbConnection.ResumeLayout(false);
            this.gbConnection.PerformLayout();
            this.gbTables.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Shared common logger, used for the load notice, the table count and connection errors.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();
        #endregion

        #region Methods
        public SRDBManager()
        {
            InitializeComponent();
        }

        private void SRDBManager_Load(object sender, EventArgs e)
        {
            this.log.Info("Calling SRDBManager.");
            // Testing at load fills the connection boxes and the table list as soon as the window
            // opens.
            this.TestConnection();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            this.TestConnection();
        }

        /// <summary>
        /// Shows the connection the settings name, then tests it and reads its tables in the worker.
        /// </summary>
        private void TestConnection()
        {
            if (this.bwTest.IsBusy)
            {
                // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while a run is
                // in progress, so a click during a test is ignored instead.
                return;
            }
            this.txtServer.Text = Settings.Default.DBService;
            this.txtDatabase.Text = Settings.Default.DBDatabase;
            this.txtUser.Text = Settings.Default.DBUser;
            this.lblResult.Text = "";
            // The settings are read here on the UI thread. The array order (service, database,
            // user, password) is the order DoWork indexes from 0 to 3. The password goes only to
            // the worker and is never displayed.
            this.bwTest.RunWorkerAsync(new string[] { Settings.Default.DBService, Settings.Default.DBDatabase, Settings.Default.DBUser, Settings.Default.DBPassword });
            this.ShowLoadingForm("A testar a ligação...");
        }

        private void bwTest_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] connection = (string[])e.Argument;
            // Any exception thrown here or by GetTabelas is caught by BackgroundWorker and arrives
            // in e.Error in the completion handler.
            DALConnectionManager.TestarLigacao(connection[0], connection[1], connection[2], connection[3]);
            // The completion handler casts this result to ArrayList.
            e.Result = DALDatabase.GetTabelas();
        }

        private void bwTest_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loading form is closed before either branch, so it goes away on success and on
            // failure alike.
            this.CloseLoadingForm();
            // The list is cleared in both branches, so a failed retest leaves no tables from an
            // earlier success.
            this.lbTables.Items.Clear();
            if (e.Error == null)
            {
                ArrayList tables = (ArrayList)e.Result;
                this.lbTables.Items.AddRange(tables.ToArray());
                this.lblResult.ForeColor = Color.DarkGreen;
                this.lblResult.Text = string.Format("Ligação estabelecida ({0} tabelas).", tables.Count);
                this.log.DebugFormat("Database connection tested, {0} tables.", tables.Count);
            }
            else
            {
                this.log.Error("Unable to connect to the database.", e.Error);
                this.lblResult.ForeColor = Color.DarkRed;
                // CannotConnectException and ArgumentException are reported as connection
                // failures. Any other error is reported as a failure to read the tables.
                this.lblResult.Text = e.Error is CannotConnectException || e.Error is ArgumentException
                    ? "Não foi possivel ligar à base de dados: " + e.Error.Message
                    : "Não foi possivel ler as tabelas: " + e.Error.Message;
            }
        }
        #endregion
    }
}
