namespace CynoTro.Base
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
  using CynoTro.Windows.Forms;
	
	/// <summary>
	/// Summary description for SRBaseForm.
	/// </summary>
	public class SRBaseForm : MDIChildForm
	{
    #region Enumerators
    /// <summary>
    /// Chooses how ApplyShowType sets up the window: MDIWindow keeps the minimize box and taskbar
    /// button; FromForm hides both and centres on the parent.
    /// </summary>
    public enum SRShowType
    {
      MDIWindow = 0,
      FromForm
    }

    /// <summary>
    /// What CloseAnotherInstances does when an open form of exactly the same type is found. Only
    /// read when SingletonBehavior is true.
    /// </summary>
    public enum SRSingletonAction
    {
      AskUser = 0,
      CloseFound,
      CloseNewOpen,
      CloseNewOpenGiveFocus,
    }
    #endregion Enumerators
    /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Starts false, so a form runs no same-type check unless it opts in.
    /// </summary>
    private bool pSingletonBehavior;
    private SRSingletonAction pAction;
    private string pQuestionToUser;
    
    public SRBaseForm()
		{
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      pSingletonBehavior = false;
      pAction = SRSingletonAction.AskUser;
      // The wording has to match the Yes/No buttons: Yes closes the form already open, No closes
      // this one.
      pQuestionToUser = "Close the previous Form of the same type? Yes closes it, No closes the one about to open.";
		}

    #region Properties
    [DefaultValue(false)]
    [Category("Singleton")]
    [Description("Gets/Sets if the form should beave like a singleton.")]
    public bool SingletonBehavior
    {
      get{return pSingletonBehavior;}
      set{pSingletonBehavior = value;}
    }

    [DefaultValue(SRSingletonAction.AskUser)]
    [Category("Singleton")]
    [Description("Gets/Sets the action to take when another form of the same type is found.")]
    public SRSingletonAction Action
    {
      get{return pAction;}
      set{pAction = value;}
    }

    [DefaultValue(SRSingletonAction.AskUser)]
    [Category("Singleton")]
    [Description("Gets/Sets the question to ask the user.")]
    public string QuestionToUser
    {
      get{return pQuestionToUser;}
      set{pQuestionToUser = value;}
    }
    #endregion Properties

    /// <summary>
    /// Only ContextMenuStrip components registered in the given container are switched. Other
    /// components and controls held only in Controls are left alone.
    /// </summary>
    protected virtual void EnableMenuStrips(System.ComponentModel.IContainer container, bool bEnabled)
    {
      for(int i = 0; i < container.Components.Count; i++)
      {
        Control control = container.Components[i] as Control;
        if(control != null)
        {
          if(control is ContextMenuStrip)
            control.Enabled = bEnabled;
        }
      }
    }

    #region Show .CR.
    /// <summary>
    /// Has to run before the window is shown, because StartPosition is only read when the form is
    /// first displayed.
    /// </summary>
    protected virtual void ApplyShowType(SRBaseForm.SRShowType showtype)
    {
      switch(showtype)
      {
        case SRBaseForm.SRShowType.MDIWindow:
          this.MinimizeBox      = true;
          this.ShowInTaskbar    = true;
          this.StartPosition    = FormStartPosition.WindowsDefaultLocation;
          break;

        case SRBaseForm.SRShowType.FromForm:
          this.MinimizeBox      = false;
          this.ShowInTaskbar    = false;
          this.StartPosition    = FormStartPosition.CenterParent;
          break;
      }
    }

    /// <summary>
    /// These hide the Form methods rather than override them. A call made through a Form or Control
    /// reference skips ApplyShowType.
    /// </summary>
    new public void  Show(SRBaseForm.SRShowType showtype)
    {
      this.ApplyShowType(showtype);
      base.Show();
    }

    new public void Show(System.Windows.Forms.IWin32Window owner, SRBaseForm.SRShowType showtype)
    {
      this.ApplyShowType(showtype);
      base.Show(owner);
    }

    new public System.Windows.Forms.DialogResult ShowDialog(SRBaseForm.SRShowType showtype)
    {
      this.ApplyShowType(showtype);
      return base.ShowDialog();
    }

    new public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner, SRBaseForm.SRShowType showtype)
    {
      this.ApplyShowType(showtype);
      return base.ShowDialog(owner);
    }
    #endregion Show
    /// <summary>
    /// Verifica se, existem instancias do mesmo type !
    /// </summary>
    /// <returns>Returns true if the user chose to keep the other instance, otherwise false.</returns>
    private bool CloseAnotherInstances()
    {
      bool bWin = false;
      // Compares exact runtime types, so a subclass of this form does not count as the same type. Only other
      // windows still shown count: Mono leaves a window that closed itself in its Load in OpenForms.
      foreach(Form form in Application.OpenForms)
      {
        if(form != this && form.Visible && form.GetType() == base.GetType())
        {
          switch(pAction)
          {
            case SRSingletonAction.AskUser: 
              // Yes closes the form that was already open. No closes this new form and returns at
              // once.
              if(MessageBox.Show(this,
              pQuestionToUser,
              this.Text,
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) == DialogResult.Yes)
                form.Close();
              else
              {
                this.Close();
                return true;
              }
              bWin = true;
              break;
            case SRSingletonAction.CloseFound: 
              form.Close();
              bWin = true;
              break;
            case SRSingletonAction.CloseNewOpen: 
            case SRSingletonAction.CloseNewOpenGiveFocus:
              // Both CloseNew actions close this form. The GiveFocus one first brings the existing
              // window forward, so the user does not lose track of it.
              if(pAction == SRSingletonAction.CloseNewOpenGiveFocus)
              {
                form.BringToFront();
                form.Focus();
              }
              this.Close();
              bWin = true;
              break;                
          }
        }
        // Only the first matching form is handled, and the loop stops after any action is taken.
        if(bWin == true) break;
      }
      return false;
    }

    protected override void OnLoad(EventArgs e)
    {
      // The check runs before base.OnLoad, so it happens before the Load event handlers of derived
      // forms run; a form that it closed (Mono disposes it at once) runs none, so starts no worker.
      if(SingletonBehavior == true)  CloseAnotherInstances();
      if(!this.IsDisposed) base.OnLoad (e);
    }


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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseForm";
        }
		#endregion
	}
}
