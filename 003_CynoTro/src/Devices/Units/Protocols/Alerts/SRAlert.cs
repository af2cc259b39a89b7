/*
 * Provides a dialog for inserting or modifying an alert of a protocol. The constructor picks the
 * mode: a null alert means insert, and any other value means modify. On load, the dialog fills the
 * priority list and, when modifying, copies the alert's fields into the controls. The sound
 * checkbox turns the sound path, browse and play controls on or off together. OK builds the alert
 * from the controls and hands it to the business layer's Insert or Update. Each failure clears
 * AllowClose, logs the error and shows a message.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;



using CynoTro.Logger;

using CynoTro.Windows.Forms;

using SRODL.ClassDefinition.Protocolos;

using Common = SRODL.Exceptions;
#endregion

namespace CynoTro.Devices.Units.Protocols.Alerts
{
 /// <summary>
 /// Dialog for inserting or modifying an alert of a protocol.
 /// </summary>
 public class SRAlert : LoadForm
 {
  // Required designer variable.
  private System.ComponentModel.IContainer components;
  private Label lblAlertValue;
  private TextBox txtAlertValue;
  private Label lblAlertDesc;
  private TextBox txtAlertDesc;
  private LineSeparator lineSeparator1;
  private Button btnOK;
  private Button btnCancel;
  private Button btnHelp;
  private ControlRenderer controlRenderer1;
  private Label lblAlertPriority;
  private ComboBox cbAlertPriority;
  private TextBox txtAlertSound;
  private Label lblAlertSound;
  private CheckBox chbAlertSoundEnabled;
  private Button btnAlertSound;
  private Button btnAlertSoundPlay;
  private OpenFileDialog ofdBrowseSound;

  /// <summary>
  /// True only when the constructor received no alert; it selects Insert or Update and whether the
  /// value field can be edited.
  /// </summary>
  private bool bInsert;
  /// <summary>
  /// Supplies PK_ID, which is stamped on newly inserted alerts.
  /// </summary>
  private IProtocolo pProtocol;
  /// <summary>
  /// Holds a fresh Alertas when inserting, or the caller's alert when modifying; OK writes to a
  /// clone of it in the modify case.
  /// </summary>
  private SRODL.ClassDefinition.IAlertas pAlert;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   if (disposing)
   {
    if (components != null)
    {
     components.Dispose();
    }
   }
   base.Dispose(disposing);
  }

  #region Windows Form Designer generated code
  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRAlert));
   this.lblAlertValue = new System.Windows.Forms.Label();
   this.txtAlertValue = new System.Windows.Forms.TextBox();
   this.lblAlertDesc = new System.Windows.Forms.Label();
   this.txtAlertDesc = new System.Windows.Forms.TextBox();
   this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
   this.btnOK = new System.Windows.Forms.Button();
   this.btnCancel = new System.Windows.Forms.Button();
   this.btnHelp = new System.Windows.Forms.Button();
   this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
   this.lblAlertPriority = new System.Windows.Forms.Label();
   this.lblAlertSound = new System.Windows.Forms.Label();
   this.chbAlertSoundEnabled = new System.Windows.Forms.CheckBox();
   this.cbAlertPriority = new System.Windows.Forms.ComboBox();
   this.txtAlertSound = new System.Windows.Forms.TextBox();
   this.btnAlertSound = new System.Windows.Forms.Button();
   this.btnAlertSoundPlay = new System.Windows.Forms.Button();
   this.ofdBrowseSound = new System.Windows.Forms.OpenFileDialog();
   this.SuspendLayout();
   // 
   // lblAlertValue
   // 
   this.lblAlertValue.AutoSize = true;
   this.lblAlertValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
   this.lblAlertValue.Location = new System.Drawing.Point(12, 15);
   this.lblAlertValue.Name = "lblAlertValue";
   this.controlRenderer1.SetRenderMode(this.lblAlertValue, CynoTro.Windows.Forms.ControlRenderMode.Dark);
   this.lblAlertValue.Size = new System.Drawing.Size(34, 13);
   this.lblAlertValue.TabIndex = 0;
   this.lblAlertValue.Text = "&Valor:";
   // 
   // txtAlertValue
   // 
   this.txtAlertValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.txtAlertValue.Location = new System.Drawing.Point(76, 12);
   this.txtAlertValue.Name = "txtAlertValue";
   this.txtAlertValue.Size = new System.Drawing.Size(356, 20);
   this.txtAlertValue.TabIndex = 1;
   // 
   // lblAlertDesc
   // 
   this.lblAlertDesc.AutoSize = true;
   this.lblAlertDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
   this.lblAlertDesc.Location = new System.Drawing.Point(12, 68);
   this.lblAlertDesc.Name = "lblAlertDesc";
   this.controlRenderer1.SetRenderMode(this.lblAlertDesc, CynoTro.Windows.Forms.ControlRenderMode.Dark);
   this.lblAlertDesc.Size = new System.Drawing.Size(58, 13);
   this.lblAlertDesc.TabIndex = 4;
   this.lblAlertDesc.Text = "&Descrição:";
   // 
   // txtAlertDesc
   // 
   this.txtAlertDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.txtAlertDesc.Location = new System.Drawing.Point(76, 65);
   this.txtAlertDesc.Multiline = true;
   this.txtAlertDesc.Name = "txtAlertDesc";
   this.txtAlertDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
   this.txtAlertDesc.Size = new System.Drawing.Size(356, 120);
   this.txtAlertDesc.TabIndex = 5;
   // 
   // lineSeparator1
   // 
   this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
   this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
   this.lineSeparator1.Location = new System.Drawing.Point(12, 222);
   this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
   this.lineSeparator1.Name = "lineSeparator1";
   this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
   this.lineSeparator1.TabIndex = 11;
   // 
   // btnOK
   // 
   this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
   this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
   this.btnOK.Location = new System.Drawing.Point(104, 234);
   this.btnOK.Name = "btnOK";
   this.btnOK.Size = new System.Drawing.Size(75, 23);
   this.btnOK.TabIndex = 12;
   this.btnOK.Text = "OK";
   this.btnOK.UseVisualStyleBackColor = true;
   this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
   // 
   // btnCancel
   // 
   this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
   this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   this.btnCancel.Location = new System.Drawing.Point(185, 234);
   this.btnCancel.Name = "btnCancel";
   this.btnCancel.Size = new System.Drawing.Size(75, 23);
   this.btnCancel.TabIndex = 13;
   this.btnCancel.Text = "Cancelar";
   this.btnCancel.UseVisualStyleBackColor = true;
   // 
   // btnHelp
   // 
   this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
   this.btnHelp.Location = new System.Drawing.Point(266, 234);
   this.btnHelp.Name = "btnHelp";
   this.btnHelp.Size = new System.Drawing.Size(75, 23);
   this.btnHelp.TabIndex = 14;
   this.btnHelp.Text = "Ajuda";
   this.btnHelp.UseVisualStyleBackColor = true;
   // 
   // lblAlertPriority
   // 
   this.lblAlertPriority.AutoSize = true;
   this.lblAlertPriority.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
   this.lblAlertPriority.Location = new System.Drawing.Point(12, 41);
   this.lblAlertPriority.Name = "lblAlertPriority";
   this.controlRenderer1.SetRenderMode(this.lblAlertPriority, CynoTro.Windows.Forms.ControlRenderMode.Dark);
   this.lblAlertPriority.Size = new System.Drawing.Size(57, 13);
   this.lblAlertPriority.TabIndex = 2;
   this.lblAlertPriority.Text = "&Prioridade:";
   // 
   // lblAlertSound
   // 
   this.lblAlertSound.AutoSize = true;
   this.lblAlertSound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
   this.lblAlertSound.Location = new System.Drawing.Point(12, 194);
   this.lblAlertSound.Name = "lblAlertSound";
   this.controlRenderer1.SetRenderMode(this.lblAlertSound, CynoTro.Windows.Forms.ControlRenderMode.Dark);
   this.lblAlertSound.Size = new System.Drawing.Size(31, 13);
   this.lblAlertSound.TabIndex = 6;
   this.lblAlertSound.Text = "&Som:";
   // 
   // chbAlertSoundEnabled
   // 
   this.chbAlertSoundEnabled.AutoSize = true;
   this.chbAlertSoundEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
   this.chbAlertSoundEnabled.Location = new System.Drawing.Point(76, 194);
   this.chbAlertSoundEnabled.Name = "chbAlertSoundEnabled";
   this.controlRenderer1.SetRenderMode(this.chbAlertSoundEnabled, CynoTro.Windows.Forms.ControlRenderMode.Dark);
   this.chbAlertSoundEnabled.Size = new System.Drawing.Size(15, 14);
   this.chbAlertSoundEnabled.TabIndex = 7;
   this.chbAlertSoundEnabled.UseVisualStyleBackColor = false;
   this.chbAlertSoundEnabled.CheckedChanged += new System.EventHandler(this.chbAlertSoundEnabled_CheckedChanged);
   // 
   // cbAlertPriority
   // 
   this.cbAlertPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.cbAlertPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cbAlertPriority.FormattingEnabled = true;
   this.cbAlertPriority.Location = new System.Drawing.Point(76, 38);
   this.cbAlertPriority.Name = "cbAlertPriority";
   this.cbAlertPriority.Size = new System.Drawing.Size(356, 21);
   this.cbAlertPriority.TabIndex = 3;
   // 
   // txtAlertSound
   // 
   this.txtAlertSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
   this.txtAlertSound.Enabled = false;
   this.txtAlertSound.Location = new System.Drawing.Point(97, 191);
   this.txtAlertSound.Name = "txtAlertSound";
   this.txtAlertSound.Size = new System.Drawing.Size(275, 20);
   this.txtAlertSound.TabIndex = 8;
   // 
   // btnAlertSound
   // 
   this.btnAlertSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   this.btnAlertSound.Enabled = false;
   this.btnAlertSound.Location = new System.Drawing.Point(378, 189);
   this.btnAlertSound.Name = "btnAlertSound";
   this.btnAlertSound.Size = new System.Drawing.Size(24, 23);
   this.btnAlertSound.TabIndex = 9;
   this.btnAlertSound.Text = "...";
   this.btnAlertSound.UseVisualStyleBackColor = true;
   this.btnAlertSound.Click += new System.EventHandler(this.btnAlertSound_Click);
   // 
   // btnAlertSoundPlay
   // 
   this.btnAlertSoundPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   this.btnAlertSoundPlay.Enabled = false;
   this.btnAlertSoundPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnAlertSoundPlay.Image")));
   this.btnAlertSoundPlay.Location = new System.Drawing.Point(408, 189);
   this.btnAlertSoundPlay.Name = "btnAlertSoundPlay";
   this.btnAlertSoundPlay.Size = new System.Drawing.Size(24, 23);
   this.btnAlertSoundPlay.TabIndex = 10;
   this.btnAlertSoundPlay.UseVisualStyleBackColor = true;
   this.btnAlertSoundPlay.Click += new System.EventHandler(this.btnAlertSoundPlay_Click);
   // 
   // ofdBrowseSound
   // 
   this.ofdBrowseSound.DefaultExt = "*.wav";
   this.ofdBrowseSound.Filter = "Ficheiros WAV|*.wav|Todos os Ficheiros (*.*)|*.*";
   this.ofdBrowseSound.SupportMultiDottedExtensions = true;
   this.ofdBrowseSound.Title = "Escolha o som a ser usado...";
   // 
   // SRAlert
   // 
   this.AcceptButton = this.btnOK;
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.CancelButton = this.btnCancel;
   this.ClientSize = new System.Drawing.Size(444, 267);
   this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Button;
   this.Controls.Add(this.btnAlertSoundPlay);
   this.Controls.Add(this.btnAlertSound);
   this.Controls.Add(this.chbAlertSoundEnabled);
   this.Controls.Add(this.lblAlertSound);
   this.Controls.Add(this.txtAlertSound);
   this.Controls.Add(this.cbAlertPriority);
   this.Controls.Add(this.lblAlertPriority);
   this.Controls.Add(this.btnHelp);
   this.Controls.Add(this.btnCancel);
   this.Controls.Add(this.btnOK);
   this.Controls.Add(this.lineSeparator1);
   this.Controls.Add(this.txtAlertDesc);
   this.Controls.Add(this.lblAlertDesc);
   this.Controls.Add(this.txtAlertValue);
   this.Controls.Add(this.lblAlertValue);
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.Name = "SRAlert";
   this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Dark);
   this.ShowInTaskbar = false;
   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
   this.Text = "";
   this.Load += new System.EventHandler(this.SRAlert_Load);
   this.ResumeLayout(false);
   this.PerformLayout();

  }
  #endregion

  private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();

  public SRAlert(IProtocolo protocol)
   : this(protocol, null)
  {
  }

  public SRAlert(IProtocolo protocol, SRODL.ClassDefinition.IAlertas alert)
  {
   //
   // Required for Windows Form Designer support
   //
   this.InitializeComponent();

   this.pProtocol = protocol;
   this.bInsert = (alert == null);
   // Insert mode starts from an empty Alertas so OK can fill in every field.
   this.pAlert = (bInsert ? new SRODL.ClassDefinition.Alertas() : alert);

   this.Text = (this.bInsert ? "Inserir Alerta" : "Modificar Alerta");
  }

  private void SRAlert_Load(object sender, EventArgs e)
  {
   // Item order is the stored value: the selected index is saved as Prioridade, so Prioridade 2
   // selects "Normal" and index 0 saves as 0.
   this.cbAlertPriority.Items.Add("Muito Alta");
   this.cbAlertPriority.Items.Add("Alta");
   this.cbAlertPriority.Items.Add("Normal");
   this.cbAlertPriority.SelectedIndex = 0;

   if (!this.bInsert)
   {
    // The value cannot be changed when modifying an existing alert.
    this.txtAlertValue.Enabled = false;
    this.txtAlertValue.Text = this.pAlert.Valor;
    this.cbAlertPriority.SelectedIndex = (int)this.pAlert.Prioridade;
    this.txtAlertDesc.Text = this.pAlert.Descricao;
    // An alert counts as having a sound only when Som is neither null nor empty.
    this.chbAlertSoundEnabled.Checked = !string.IsNullOrEmpty(this.pAlert.Som);
    this.txtAlertSound.Enabled = this.btnAlertSound.Enabled = this.btnAlertSoundPlay.Enabled = this.chbAlertSoundEnabled.Checked;
    this.txtAlertSound.Text = this.pAlert.Som;
   }
  }

  private void chbAlertSoundEnabled_CheckedChanged(object sender, EventArgs e)
  {
   this.txtAlertSound.Enabled = this.btnAlertSound.Enabled = this.btnAlertSoundPlay.Enabled = chbAlertSoundEnabled.Checked;
  }

  private void btnAlertSound_Click(object sender, EventArgs e)
  {
   // The text box changes only when the user confirms a file.
   if (ofdBrowseSound.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
   {
    txtAlertSound.Text = ofdBrowseSound.FileName;
   }
  }

  private void btnAlertSoundPlay_Click(object sender, EventArgs e)
  {
   // An empty or unplayable path raises an exception, which is reported as a message instead of
   // propagating.
   try
   {
    SoundPlayer sPlay = new SoundPlayer(txtAlertSound.Text);
    sPlay.Play();
   }
   catch (Exception)
   {
    MessageBox.Show(this, "Não é possivel reproduzir o som.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
   }
  }

  private void btnOK_Click(object sender, EventArgs e)
  {
   try
   {
    SRODL.ClassDefinition.IAlertas alert = this.pAlert;

    if (!this.bInsert)
    {
     // When modifying, the edits go into a clone, so pAlert keeps its old values if the update
     // fails.
     alert = (SRODL.ClassDefinition.IAlertas)((ICloneable)this.pAlert).Clone();
    }
    else
    {
     // Only new alerts are tied to the protocol; an existing alert keeps its ProtocoloID.
     alert.ProtocoloID = pProtocol.PK_ID;
    }

    alert.Valor = this.txtAlertValue.Text;
    alert.Prioridade = (short)this.cbAlertPriority.SelectedIndex;
    alert.Descricao = this.txtAlertDesc.Text;
    // An unchecked sound box saves an empty string, which Load later reads as sound disabled.
    alert.Som = (this.chbAlertSoundEnabled.Checked ? this.txtAlertSound.Text : string.Empty);

    SRODL.Interfaces.IBLAlertas bl = new SRBL.BLAlertas(alert);

    if (bInsert)
    {
     bl.Insert();
    }
    else
    {
     bl.Update();
    }
   }
   catch (Common.DAL.CannotConnectException ex)
   {
    // Every handler below clears AllowClose, logs the error and then explains the failure to the
    // user.
    this.AllowClose = false;

    this.log.Error("Unable to connect to the database.", ex);
    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
   }
   catch (ArgumentException ex)
   {
    this.AllowClose = false;

    this.log.Warn(string.Format("Unable to {0} alert data to the database, invalid parameter {1}.", (this.bInsert ? "insert" : "update"), ex.ParamName), ex);
    // The offending parameter name from the business layer is shown to the user.
    MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
   }
   catch (Common.DAL.NotInsertedException ex)
   {
    this.AllowClose = false;

    this.log.Error("Unable to insert alert data to the database.", ex);
    MessageBox.Show(this, "Não foi possivel inserir o alerta na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
   }
   catch (Common.DAL.NotUpdatedException ex)
   {
    this.AllowClose = false;

    this.log.Error("Unable to update alert data to the database.", ex);
    MessageBox.Show(this, "Não foi possivel actualizar os dados do alerta na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
   }
   catch (Common.DAL.DBException ex)
   {
    this.AllowClose = false;

    this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
    MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
   }
   catch (Exception ex)
   {
    this.AllowClose = false;

    this.log.Error(string.Format("Unknown exception caught {0} a alert.", (this.bInsert ? "inserting" : "updating")), ex);
    // The exception is passed along so its details can be shown with the message.
    ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a alert.", (this.bInsert ? "inserting" : "updating")), this.Text, ex);
   }
  }
 }
}
