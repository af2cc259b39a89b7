/*
 * Lists the vehicle marks read through BLMarcaVeiculo in a one-column list view and lets the user
 * insert, modify, remove and print them. Loading and removing run in BackgroundWorker DoWork
 * handlers that first pass through RunOnFormThread. Both workers share bw_RunWorkerCompleted,
 * which closes the loading form opened just after RunWorkerAsync. dicMarks and lvMarks are kept in
 * step: each list item's Name is the mark's PK_ID as a string and is also its key in dicMarks,
 * which every action uses to get the mark object back. Any successful change sets retValue to OK,
 * and a modal window hands that value back as its DialogResult when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRAnalysis.Reports;
using static SRAnalysis.Reports.ReportFactory;
using SRAnalysis.Reports.TiposDados;
using SRBL;
using SRBL.Pilotos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Piloto;

namespace CynoTro.Pilots.Vehicles.Marks
{
  /// <summary>
  /// Janela de gestão das marcas de veículo.
  /// </summary>
  public class SRVehicleMarkManager : LoadForm
  {
    /// <summary>
    /// Variavel de instancia para mostrar o log.
    /// </summary>
    private ISRLog log = SRLogManager.GetCommonLogger();

    /// <summary>
    /// Indica o valor de retorno da janela.
    /// </summary>
    private System.Windows.Forms.DialogResult retValue;

    /// <summary>
    /// Dicionario das marcas de veículo.
    /// K => PK_ID
    /// V => ODL da Marca
    /// </summary>
    private Dictionary<string, SRODL.ClassDefinition.Pilotos.IMarcaVeiculo> dicMarks;

    /// <summary>
    /// Construtor por omissão.
    /// </summary>
    public SRVehicleMarkManager( )
    {
      InitializeComponent( );

      // The window starts as cancelled, so closing it without any change reports Cancel to the
      // caller.
      this.DialogResult = DialogResult.Cancel;
      this.dicMarks = new Dictionary<string, SRODL.ClassDefinition.Pilotos.IMarcaVeiculo>( );

      // lvMarks has one column (Nome), and the sort manager gets one sorter type: a logical string
      // sort for the mark names.
      this.listViewSortManager1.Sorters = new Type[ ] { typeof( CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort ) };
    }

    /// <summary>
    /// Metodo responsavel por preencher a listagem.
    /// </summary>
    private void FillMarksListView( )
    {
      // The worker is started before the loading form is shown. bw_RunWorkerCompleted closes that
      // form when the work ends, whichever path it took.
      this.bwFillMarks.RunWorkerAsync( );
      this.ShowLoadingForm( "A preencher a lista de marcas..." );
    }

    /// <summary>
    /// Acções realizadas na inicialização da janela.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SRMarkManager_Load( object sender, EventArgs e )
    {
      // retValue is reset on every load. Only a later insert, modify or remove raises it to OK.
      this.retValue = System.Windows.Forms.DialogResult.Cancel;

      this.FillMarksListView( );
      // Sorts on column 0, the mark name, right after the fill has been started.
      this.listViewSortManager1.Sort( 0 );
    }

    /// <summary>
    /// Realizado quando a janela está a fechar.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SRMarkManager_FormClosing( object sender, FormClosingEventArgs e )
    {
      if( this.Modal )
      {
        // retValue is copied only for modal use. When the window is shown without a modal loop,
        // the caller reads nothing from DialogResult.
        this.DialogResult = this.retValue;
      }
    }

    /// <summary>
    /// Busca a informação à base de dados.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bwFillMarks_DoWork( object sender, DoWorkEventArgs e )
    {
      // When RunOnFormThread returns true the handler stops here, so the rest of the body runs
      // only on the call where it returns false.
      if (RunOnFormThread(bwFillMarks_DoWork, sender, e)) return;
      BackgroundWorker worker = ( sender as BackgroundWorker );

      // A cancelled worker leaves the list and dictionary untouched.
      if( worker.CancellationPending )
      {
        e.Cancel = true;
        return;
      }

      try
      {
        log.Info( "Filling vehicle marks." );

        SRODL.Interfaces.Piloto.IBLMarcaVeiculo bl = new BLMarcaVeiculo( );
        var marcas = bl.GetAllObjects( );

        // Both collections are cleared before refilling, so each reload replaces the data rather
        // than adding to it. Inserting or modifying a mark therefore reloads the whole list.
        this.dicMarks.Clear( );
        this.lvMarks.Items.Clear( );
        this.lvMarks.BeginUpdate( );

        foreach( SRODL.ClassDefinition.Pilotos.IMarcaVeiculo mark in marcas )
        {
          // Dictionary.Add throws on a repeated key, so two marks with the same PK_ID would end in
          // the general catch below with the list only partly filled.
          this.dicMarks.Add( mark.PK_ID.ToString( ), mark );
          System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem( mark.MarcaValue );
          // The item's Name is the same string key used in dicMarks. Modify, remove and print look
          // up the mark through it.
          item.Name = mark.PK_ID.ToString( );
          this.lvMarks.Items.Add( item );
        }

        log.DebugFormat( "Added {0} vehicle Marks.", dicMarks.Count );
      }
      catch( SRODL.Exceptions.DAL.CannotConnectException exception )
      {
        // Unlike the general catch, this branch leaves the loading form open until the completed
        // handler closes it.
        log.Error( "Unable to connect to the database.", exception );
        MessageBox.Show( this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
      }
      catch( Exception exception )
      {
        log.Error( "Unknown exception caught filling vehicle Marks data.", exception );

        // The loading form is closed first so the exception box is not shown behind it.
        this.CloseLoadingForm( );
        ExceptionMessageBox.Show( this, "Unknown exception caught filling vehicle Marks data.", this.Text, exception );
      }
      finally
      {
        // The finally block pairs EndUpdate with the BeginUpdate above, so the list redraws even
        // when loading fails.
        this.lvMarks.EndUpdate( );
      }
    }

    /// <summary>
    /// Remove as marcas selecionadas.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bwRemoveMarks_DoWork( object sender, DoWorkEventArgs e )
    {
      // Same guard as in bwFillMarks_DoWork: the body runs only when RunOnFormThread returns
      // false.
      if (RunOnFormThread(bwRemoveMarks_DoWork, sender, e)) return;
      try
      {
        this.lvMarks.BeginUpdate( );
        foreach( System.Windows.Forms.ListViewItem item in this.lvMarks.SelectedItems )
        {
          try
          {
            SRODL.Interfaces.Piloto.IBLMarcaVeiculo BLMark = new BLMarcaVeiculo( dicMarks[ item.Name ] );
            // Delete runs before the mark leaves dicMarks and the list, so a failed delete keeps
            // it in both and the user still sees it.
            BLMark.Delete( );
            this.dicMarks.Remove( item.Name );
            this.lvMarks.Items.Remove( item );
            // Any single successful delete marks the window as changed, even if other selected
            // marks fail.
            this.retValue = System.Windows.Forms.DialogResult.OK;
          }
          catch( SRODL.Exceptions.DAL.CannotConnectException )
          {
            // A lost connection is rethrown to the outer catch, which ends the whole loop and
            // reports it once instead of once per mark.
            throw;
          }
          catch( SRODL.Exceptions.DAL.NotDeletedException exception )
          {
            log.Error( "Unable to delete vehicle Mark.", exception );
            // The name can still be read from dicMarks because the entry is removed only after a
            // successful Delete.
            MessageBox.Show( this, string.Format( "Não foi possivel remover a marca do veículo '{0}', verifique se os dados da marca não está a ser usada.", dicMarks[ item.Name ].MarcaValue ), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
          }
          catch( SRODL.Exceptions.DAL.DBException exception )
          {
            log.Error( String.Format( "Unable perform the requested operation. The Database sent the following message: '{0}'.", exception.Message ), exception );
            MessageBox.Show( this, String.Format( "Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exception.Message ), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
          }
          catch( Exception exception )
          {
            log.Error( "Unknown exception caught removing a vehicle Mark.", exception );

            this.CloseLoadingForm( );
            ExceptionMessageBox.Show( this, "Unknown exception caught removing a vehicle Mark.", this.Text, exception );
          }
        }
      }
      catch( SRODL.Exceptions.DAL.CannotConnectException exception )
      {
        log.Error( "Unable to connect to the database.", exception );
        MessageBox.Show( this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
      }
      finally
      {
        this.lvMarks.EndUpdate( );
      }
    }

    /// <summary>
    /// Realizado quando o thread termina a operação.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bw_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
    {
      this.CloseLoadingForm( );
    }

    //------------------------------- ACTIONS ---------------------------------\\

    /// <summary>
    /// Quando a inserir uma nova marca.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsbtnInsertMark_Click( object sender, EventArgs e )
    {
      using( SRVehicleMark frmMarks = new SRVehicleMark( ) )
      {
        if( frmMarks.ShowDialog( this ) == DialogResult.OK )
        {
          this.FillMarksListView( );
          this.retValue = System.Windows.Forms.DialogResult.OK;
        }
      }
    }

    /// <summary>
    /// Quando modificar uma marca.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsbtnModifyMark_Click( object sender, EventArgs e )
    {
      // Modify needs exactly one selected item, because only one mark object is passed to the edit
      // window.
      if( this.lvMarks.SelectedItems.Count == 0 )
      {
        MessageBox.Show( this, "Necessita de selecionar a marca a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information );
        return;
      }
      if( this.lvMarks.SelectedItems.Count > 1 )
      {
        MessageBox.Show( this, "Só pode modificar uma marca de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information );
        return;
      }

      // The existing mark from dicMarks is passed to SRVehicleMark. On OK the list is reloaded
      // from the database rather than patched in place.
      using( SRVehicleMark frmMarks = new SRVehicleMark( dicMarks[ this.lvMarks.SelectedItems[ 0 ].Name ] ) )
      {
        if( frmMarks.ShowDialog( this ) == DialogResult.OK )
        {
          this.FillMarksListView( );
          this.retValue = System.Windows.Forms.DialogResult.OK;
        }
      }
    }

    /// <summary>
    /// Quando remover uma marca.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsbtnRemoveMark_Click( object sender, EventArgs e )
    {
      if( this.lvMarks.SelectedItems.Count == 0 )
      {
        MessageBox.Show( this, "Necessita de selecionar a marca a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information );
        return;
      }

      // Any answer other than Yes leaves the marks untouched and starts no worker.
      if( MessageBox.Show( this, "Tem a certeza que deseja remover a(s) marca(s)", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
      {
        return;
      }

      // bwRemoveMarks works on whatever is selected when its DoWork body runs.
      this.bwRemoveMarks.RunWorkerAsync( );
      this.ShowLoadingForm( "A remover a(s) marca(ões) selecionada(s)..." );
    }

    /// <summary>
    /// Quando solicitar ajuda.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsbtnHelp_Click( object sender, EventArgs e )
    {
    }

    /// <summary>
    /// Quando imprimir o relatório das marcas.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsbtnPrint_Click( object sender, EventArgs e )
    {
      // Both item collections implement IList, so one loop handles either. The selected items are
      // printed when there are any, otherwise all items are. For example, with 3 of 10 selected, 3
      // report rows are built; with none selected, all 10 are.
      System.Collections.IList items = this.lvMarks.SelectedItems;
      if( items.Count == 0 )
      {
        items = this.lvMarks.Items;
      }
      // This second check catches an empty list, where even the fallback to all items has nothing
      // to print.
      if( items.Count == 0 )
      {
        MessageBox.Show( this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information );
        return;
      }

      List<object> datasources = new List<object>( );
      foreach( System.Windows.Forms.ListViewItem item in items )
      {
        // Each report row carries only the mark's name, read from dicMarks through the item's Name
        // key.
        datasources.Add( new ReportMarcas( dicMarks[ item.Name ].MarcaValue ) );
      }

      FrmGlobalReports frmReports = new FrmGlobalReports( ReportFiles.MarcasAdicionadas, datasources );
      // The report window is shown without a modal loop, so this window stays usable while it is
      // open.
      frmReports.Show( this );
    }
    #region < Designer generated code >

    protected override void Dispose( bool disposing )
    {
      // Disposing components also disposes the parts built with it, such as the context menu,
      // renderer and sort manager.
      if( disposing && ( components != null ) )
      {
        components.Dispose( );
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent( )
    {
      this.components = new System.ComponentModel.Container( );
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SRVehicleMarkManager ) );
      this.tscMarks = new System.Windows.Forms.ToolStripContainer( );
      this.gbMarks = new System.Windows.Forms.GroupBox( );
      this.lvMarks = new CynoTro.Windows.Forms.ListViewEx( );
      this.chName = ( System.Windows.Forms.ColumnHeader )( new System.Windows.Forms.ColumnHeader( ) );
      this.cmsMarks = new System.Windows.Forms.ContextMenuStrip( this.components );
      this.tsmiMarkInsert = new System.Windows.Forms.ToolStripMenuItem( );
      this.tsmiMarkModify = new System.Windows.Forms.ToolStripMenuItem( );
      this.tsmiMarkRemove = new System.Windows.Forms.ToolStripMenuItem( );
      this.tsMarks = new System.Windows.Forms.ToolStrip( );
      this.tsbtnInsertMark = new System.Windows.Forms.ToolStripButton( );
      this.tsbtnModifyMark = new System.Windows.Forms.ToolStripButton( );
      this.tsbtnRemoveMark = new System.Windows.Forms.ToolStripButton( );
      this.tsSep1 = new System.Windows.Forms.ToolStripSeparator( );
      this.tsbtnHelp = new System.Windows.Forms.ToolStripButton( );
      this.bwFillMarks = new System.ComponentModel.BackgroundWorker( );
      this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer( this.components );
      this.bwRemoveMarks = new System.ComponentModel.BackgroundWorker( );
      this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager( this.components );
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator( );
      this.tsbtnPrint = new System.Windows.Forms.ToolStripButton( );
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator( );
      this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem( );
      this.tscMarks.ContentPanel.SuspendLayout( );
      this.tscMarks.TopToolStripPanel.SuspendLayout( );
      this.tscMarks.SuspendLayout( );
      this.gbMarks.SuspendLayout( );
      this.cmsMarks.SuspendLayout( );
      this.tsMarks.SuspendLayout( );
      this.SuspendLayout( );
      // 
      // tscMarks
      // 
      this.tscMarks.BottomToolStripPanelVisible = false;
      // 
      // tscMarks.ContentPanel
      // 
      this.tscMarks.ContentPanel.Controls.Add( this.gbMarks );
      this.tscMarks.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
      this.tscMarks.ContentPanel.Size = new System.Drawing.Size( 492, 327 );
      this.tscMarks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tscMarks.LeftToolStripPanelVisible = false;
      this.tscMarks.Location = new System.Drawing.Point( 0, 0 );
      this.tscMarks.Name = "tscMarks";
      this.tscMarks.RightToolStripPanelVisible = false;
      this.tscMarks.Size = new System.Drawing.Size( 492, 366 );
      this.tscMarks.TabIndex = 0;
      this.tscMarks.Text = "toolStripContainer1";
      // 
      // tscMarks.TopToolStripPanel
      // 
      this.tscMarks.TopToolStripPanel.Controls.Add( this.tsMarks );
      // 
      // gbMarks
      // 
      this.gbMarks.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                  | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.gbMarks.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 251 ) ) ) ), ( ( int )( ( ( byte )( 250 ) ) ) ), ( ( int )( ( ( byte )( 251 ) ) ) ) );
      this.gbMarks.Controls.Add( this.lvMarks );
      this.gbMarks.Location = new System.Drawing.Point( 12, 7 );
      this.gbMarks.Margin = new System.Windows.Forms.Padding( 3, 7, 3, 3 );
      this.gbMarks.Name = "gbMarks";
      this.controlRenderer1.SetRenderMode( this.gbMarks, CynoTro.Windows.Forms.ControlRenderMode.TabPage );
      this.gbMarks.Size = new System.Drawing.Size( 468, 308 );
      this.gbMarks.TabIndex = 0;
      this.gbMarks.TabStop = false;
      this.gbMarks.Text = "Lista de Marcas";
      // 
      // lvMarks
      // 
      this.lvMarks.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                  | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.lvMarks.AutoSizeColumns = true;
      this.lvMarks.Columns.AddRange( ( ( System.Windows.Forms.ColumnHeader[] )( new System.Windows.Forms.ColumnHeader[] {
            this.chName} ) ) );
      this.lvMarks.ContextMenuStrip = this.cmsMarks;
      this.lvMarks.FullRowSelect = true;
      this.lvMarks.GridLines = true;
      this.lvMarks.Location = new System.Drawing.Point( 6, 19 );
      this.lvMarks.Name = "lvMarks";
      this.lvMarks.Size = new System.Drawing.Size( 456, 283 );
      this.lvMarks.TabIndex = 0;
      this.lvMarks.UseCompatibleStateImageBehavior = false;
      this.lvMarks.View = System.Windows.Forms.View.Details;
      // 
      // chName
      // 
      this.chName.Text = "Nome";
      this.chName.Width = 450;
      // 
      // cmsMarks
      // 
      this.cmsMarks.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMarkInsert,
            this.tsmiMarkModify,
            this.tsmiMarkRemove,
            this.toolStripSeparator2,
            this.tsmiPrint} );
      this.cmsMarks.Name = "cmsMarks";
      this.cmsMarks.Size = new System.Drawing.Size( 147, 98 );
      // 
      // tsmiMarkInsert
      // 
      this.tsmiMarkInsert.Name = "tsmiMarkInsert";
      this.tsmiMarkInsert.ShortcutKeys = ( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I ) ) );
      this.tsmiMarkInsert.Size = new System.Drawing.Size( 146, 22 );
      this.tsmiMarkInsert.Text = "&Inserir";
      this.tsmiMarkInsert.Click += new System.EventHandler( this.tsbtnInsertMark_Click );
      // 
      // tsmiMarkModify
      // 
      this.tsmiMarkModify.Name = "tsmiMarkModify";
      this.tsmiMarkModify.ShortcutKeys = ( ( System.Windows.Forms.Keys )( ( System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M ) ) );
      this.tsmiMarkModify.Size = new System.Drawing.Size( 146, 22 );
      this.tsmiMarkModify.Text = "&Modify";
      this.tsmiMarkModify.Click += new System.EventHandler( this.tsbtnModifyMark_Click );
      // 
      // tsmiMarkRemove
      // 
      this.tsmiMarkRemove.Name = "tsmiMarkRemove";
      this.tsmiMarkRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
      this.tsmiMarkRemove.Size = new System.Drawing.Size( 146, 22 );
      this.tsmiMarkRemove.Text = "&Remover";
      this.tsmiMarkRemove.Click += new System.EventHandler( this.tsbtnRemoveMark_Click );
      // 
      // tsMarks
      // 
      this.tsMarks.Dock = System.Windows.Forms.DockStyle.None;
      this.tsMarks.ImageScalingSize = new System.Drawing.Size( 32, 32 );
      this.tsMarks.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertMark,
            this.tsbtnModifyMark,
            this.tsbtnRemoveMark,
            this.tsSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp} );
      this.tsMarks.Location = new System.Drawing.Point( 3, 0 );
      this.tsMarks.Name = "tsMarks";
      this.tsMarks.Size = new System.Drawing.Size( 387, 39 );
      this.tsMarks.TabIndex = 0;
      // 
      // tsbtnInsertMark
      // 
      this.tsbtnInsertMark.Image = ( ( System.Drawing.Image )( resources.GetObject( "tsbtnInsertMark.Image" ) ) );
      this.tsbtnInsertMark.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnInsertMark.Name = "tsbtnInsertMark";
      this.tsbtnInsertMark.Size = new System.Drawing.Size( 74, 36 );
      this.tsbtnInsertMark.Text = "Inserir";
      this.tsbtnInsertMark.Click += new System.EventHandler( this.tsbtnInsertMark_Click );
      // 
      // tsbtnModifyMark
      // 
      this.tsbtnModifyMark.Image = ( ( System.Drawing.Image )( resources.GetObject( "tsbtnModifyMark.Image" ) ) );
      this.tsbtnModifyMark.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnModifyMark.Name = "tsbtnModifyMark";
      this.tsbtnModifyMark.Size = new System.Drawing.Size( 86, 36 );
      this.tsbtnModifyMark.Text = "Modificar";
      this.tsbtnModifyMark.Click += new System.EventHandler( this.tsbtnModifyMark_Click );
      // 
      // tsbtnRemoveMark
      // 
      this.tsbtnRemoveMark.Image = ( ( System.Drawing.Image )( resources.GetObject( "tsbtnRemoveMark.Image" ) ) );
      this.tsbtnRemoveMark.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnRemoveMark.Name = "tsbtnRemoveMark";
      this.tsbtnRemoveMark.Size = new System.Drawing.Size( 86, 36 );
      this.tsbtnRemoveMark.Text = "Remover";
      this.tsbtnRemoveMark.Click += new System.EventHandler( this.tsbtnRemoveMark_Click );
      // 
      // tsSep1
      // 
      this.tsSep1.Name = "tsSep1";
      this.tsSep1.Size = new System.Drawing.Size( 6, 39 );
      // 
      // tsbtnHelp
      // 
      this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
      this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnHelp.Name = "tsbtnHelp";
      this.tsbtnHelp.Size = new System.Drawing.Size( 36, 36 );
      this.tsbtnHelp.Text = "Ajuda";
      this.tsbtnHelp.Click += new System.EventHandler( this.tsbtnHelp_Click );
      // 
      // bwFillMarks
      // 
      this.bwFillMarks.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bwFillMarks_DoWork );
      this.bwFillMarks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bw_RunWorkerCompleted );
      // 
      // bwRemoveMarks
      // 
      this.bwRemoveMarks.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bwRemoveMarks_DoWork );
      this.bwRemoveMarks.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bw_RunWorkerCompleted );
      // 
      // listViewSortManager1
      // 
      this.listViewSortManager1.ListView = this.lvMarks;
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 39 );
      // 
      // tsbtnPrint
      // 
      this.tsbtnPrint.Image = ( ( System.Drawing.Image )( resources.GetObject( "tsbtnPrint.Image" ) ) );
      this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnPrint.Name = "tsbtnPrint";
      this.tsbtnPrint.Size = new System.Drawing.Size( 81, 36 );
      this.tsbtnPrint.Text = "Imprimir";
      this.tsbtnPrint.Click += new System.EventHandler( this.tsbtnPrint_Click );
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size( 143, 6 );
      // 
      // tsmiPrint
      // 
      this.tsmiPrint.Name = "tsmiPrint";
      this.tsmiPrint.Size = new System.Drawing.Size( 146, 22 );
      this.tsmiPrint.Text = "&Imprimir";
      this.tsmiPrint.Click += new System.EventHandler( this.tsbtnPrint_Click );
      // 
      // SRVehicleMarkManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 492, 366 );
      this.Controls.Add( this.tscMarks );
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size( 500, 400 );
      this.Name = "SRVehicleMarkManager";
      this.controlRenderer1.SetRenderMode( this, CynoTro.Windows.Forms.ControlRenderMode.TabPage );
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Gestor de Marcas de Veículos";
      this.Load += new System.EventHandler( this.SRMarkManager_Load );
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.SRMarkManager_FormClosing );
      this.tscMarks.ContentPanel.ResumeLayout( false );
      this.tscMarks.TopToolStripPanel.ResumeLayout( false );
      this.tscMarks.TopToolStripPanel.PerformLayout( );
      this.tscMarks.ResumeLayout( false );
      this.tscMarks.PerformLayout( );
      this.gbMarks.ResumeLayout( false );
      this.cmsMarks.ResumeLayout( false );
      this.tsMarks.ResumeLayout( false );
      this.tsMarks.PerformLayout( );
      this.ResumeLayout( false );

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private ToolStripContainer tscMarks;
    private ToolStrip tsMarks;
    private ToolStripButton tsbtnInsertMark;
    private ToolStripButton tsbtnModifyMark;
    private ToolStripButton tsbtnRemoveMark;
    private ToolStripSeparator tsSep1;
    private ContextMenuStrip cmsMarks;
    private ToolStripMenuItem tsmiMarkInsert;
    private ToolStripMenuItem tsmiMarkModify;
    private ToolStripMenuItem tsmiMarkRemove;
    private ToolStripButton tsbtnHelp;
    private GroupBox gbMarks;
    private ListViewEx lvMarks;
    private ColumnHeader chName;
    /// <summary>
    /// Fills lvMarks and dicMarks. Its completed event goes to bw_RunWorkerCompleted, shared with
    /// bwRemoveMarks.
    /// </summary>
    private BackgroundWorker bwFillMarks;
    private ControlRenderer controlRenderer1;
    private BackgroundWorker bwRemoveMarks;
    /// <summary>
    /// Bound to lvMarks in InitializeComponent. It uses the sorter types set in the constructor.
    /// </summary>
    private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem tsmiPrint;
    private ToolStripButton tsbtnPrint;
    private ToolStripSeparator toolStripSeparator1;
    #endregion
  }
}
