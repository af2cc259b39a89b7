using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace CynoTro.Windows.Forms
{
   /// <summary>
   /// Base window that can show a modal progress dialog over itself and can refuse to close
   /// according to ClosingAction and AllowClose.
   /// </summary>
   public class LoadForm : Form
   {
      private LoadingForm pLoadingForm;
      private ClosingActionType pClosingAction;
      private bool pAllowClose;
      private bool pRecheckClose;
      private System.ComponentModel.IContainer components;
      
      public LoadForm()
      {
         this.InitializeComponent();
         this.pLoadingForm = null;
         this.pClosingAction = ClosingActionType.Nothing;
         this.pAllowClose = true;
      }

      #region Public, Loading Form Methods and Properties

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public string LoadingFormLabelText
      {
         // Every LoadingForm* property reads a default and ignores writes while no dialog is
         // shown, so callers need not check first.
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.LabelText : "";}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.LabelText = value;
         }
      }


      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int LoadingFormProgressBarMarqueeAnimationSpeed
      {
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.ProgressBarMarqueeAnimationSpeed : 0;}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.ProgressBarMarqueeAnimationSpeed = value;
         }
      }


      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int LoadingFormProgressBarMaximum
      {
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.ProgressBarMaximum : 0;}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.ProgressBarMaximum = value;
         }
      }


      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int LoadingFormProgressBarMinimum
      {
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.ProgressBarMinimum : 0;}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.ProgressBarMinimum = value;
         }
      }


      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int LoadingFormProgressBarStep
      {
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.ProgressBarStep : 0;}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.ProgressBarStep = value;
         }
      }


      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public ProgressBarStyle LoadingFormProgressBarStyle
      {
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.ProgressBarStyle : ProgressBarStyle.Blocks;}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.ProgressBarStyle = value;
         }
      }


      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int LoadingFormProgressBarValue
      {
         get {return (this.pLoadingForm != null) ? this.pLoadingForm.ProgressBarValue : 0;}
         set
         {
            if(this.pLoadingForm != null)
               this.pLoadingForm.ProgressBarValue = value;
         }
      }

      #endregion


      #region Public, ClosingAction Methods and Properties

      public enum ClosingActionType { Nothing, Never, AllowCloseDependent,
         // Names the designer files use; each is AllowCloseDependent (those forms set AllowClose = false to stay open).
         AllowNotClose = AllowCloseDependent,
         BackgroundWorkerOnly = AllowCloseDependent,
         Button = AllowCloseDependent,
         Cancel = AllowCloseDependent,
         CancelBwFillData = AllowCloseDependent,
         CheckAllowClose = AllowCloseDependent,
         Close = AllowCloseDependent,
         CloseAfterLoading = AllowCloseDependent,
         CloseIfAllow = AllowCloseDependent,
         CloseIfAllowed = AllowCloseDependent,
         CloseIfEnabled = AllowCloseDependent,
         Default = AllowCloseDependent,
         Generic = AllowCloseDependent,
         Hide = AllowCloseDependent,
         HideOnly = AllowCloseDependent,
         NotLargerLoader = AllowCloseDependent,
         OnCloseFocus = AllowCloseDependent,
         OnOkDialogResult = AllowCloseDependent,
         OnlyOnSaveAndOnExitClick = AllowCloseDependent,
         PREVENT_CLOSE = AllowCloseDependent,
         User = AllowCloseDependent,
         ValidateClose = AllowCloseDependent,
      }

      [Description("Gets/sets the action to take when closing the form.")]
      [Category("Closing Action")]
      [DefaultValue(typeof(ClosingActionType), "Nothing")]
      public ClosingActionType ClosingAction
      {
         get{return this.pClosingAction;}

         set
         {
            // An out-of-range integer cast to the enum is rejected here rather than stored.
            if(value < ClosingActionType.Nothing || value > ClosingActionType.AllowCloseDependent)
               throw new InvalidEnumArgumentException("ClosingAction:value", (int) value, typeof(ClosingActionType));

            if(this.pClosingAction != value)
            {
               this.pClosingAction = value;
               // Switching to Never also forces AllowClose off, so the two settings never
               // disagree.
               if(value == ClosingActionType.Never)
                  this.AllowClose = false;
            }
         }
      }


      [DefaultValue(true)]
      [Description("Gets/sets if the form is allowed to close.")]
      [Category("Closing Action")]
      public bool AllowClose
      {
         get {return this.pAllowClose;}
         set
         {
            if(this.pAllowClose != value)
            {
               // While ClosingAction is Never, AllowClose stays false whatever value is assigned.
               if(this.ClosingAction == ClosingActionType.Never)
                  this.pAllowClose = false;
               else
                  this.pAllowClose = value;
            }
         }
      }

      #endregion


      /// <summary>Loads the form's data; forms that load data override it.</summary>
      protected virtual void FillData() { }

      #region Mono: Dialogs Asked For On Worker Threads

      /// <summary>
      /// The forms show message boxes from their BackgroundWorkers' DoWork, often while the loading window is up.
      /// Under Mono such a box, made on the worker thread, gets no input when the loading window's modal loop
      /// starts after it (Mono disables the windows of every thread), and its text drawn beside the UI thread's
      /// can crash libgdiplus. Being nested here, this is what MessageBox names in every class derived from
      /// LoadForm: it shows the box on the UI thread instead and hands the answer back.
      /// </summary>
      protected static class MessageBox
      {
         public static DialogResult Show(string text)
         {
            return OnUIThread(() => System.Windows.Forms.MessageBox.Show(text));
         }

         public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
         {
            return OnUIThread(() => System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon));
         }

         public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
         {
            return OnUIThread(() => System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon, defaultButton));
         }

         public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
         {
            return OnUIThread(() => System.Windows.Forms.MessageBox.Show(owner, text, caption, buttons, icon));
         }
      }

      /// <summary>
      /// Under Mono, on a thread-pool thread, runs show on the UI thread through the first open form (the
      /// main window: a form still in its Load, where the forms wait for their loading window, answers
      /// InvokeRequired false on every thread); elsewhere runs it here.
      /// </summary>
      internal static T OnUIThread<T>(Func<T> show)
      {
         Form main = null;
         if(Type.GetType("Mono.Runtime") != null && System.Threading.Thread.CurrentThread.IsThreadPoolThread)
            lock(Application.OpenForms)
               main = (Application.OpenForms.Count > 0) ? Application.OpenForms[0] : null;
         return (main != null && main.InvokeRequired) ? (T) main.Invoke(show) : show();
      }

      /// <summary>
      /// Under Mono a ListView painted while another thread fills it throws, so the BackgroundWorkers that fill or
      /// empty a form's lists call this first in their DoWork: on the worker's thread it runs body on the form's
      /// thread, waits for it and returns true (DoWork then returns); elsewhere it returns false. The thread is
      /// tested, not InvokeRequired, which a form still in its Load answers false.
      /// </summary>
      protected bool RunOnFormThread(DoWorkEventHandler body, object sender, DoWorkEventArgs e)
      {
         if(!System.Threading.Thread.CurrentThread.IsThreadPoolThread)
            return false;
         this.EndInvoke(this.BeginInvoke(body, sender, e));
         return true;
      }

      #endregion


      #region Loading Form Methods

      public void ProgressBarPerformStep()
      {
         if(this.pLoadingForm != null)
            this.pLoadingForm.ProgressBarPerformStep();
      }

      public void ShowLoadingForm(string LabelText)
      {
         this.ShowLoadingForm(LabelText, 60);
      }


      public void ShowLoadingForm(string LabelText, int pbAnimationSpeed)
      {
         // Marquee style ignores minimum, maximum and step, so zeros are passed for them.
         this.ShowLoadingForm(LabelText, ProgressBarStyle.Marquee, pbAnimationSpeed, 0, 0, 0);
      }

      public void ShowLoadingForm(string LabelText, ProgressBarStyle pbStyle, int pbAnimationSpeed, int pbMinimum, int pbMaximum, int pbStep)
      {
         this.ShowLoadingForm("", LabelText, pbStyle, pbAnimationSpeed, pbMinimum, pbMaximum, pbStep);
      }


      public void ShowLoadingForm(string Caption, string LabelText, ProgressBarStyle pbStyle, int pbAnimationSpeed, int pbMinimum, int pbMaximum, int pbStep)
      {
         // Any dialog already open is closed first, so at most one LoadingForm belongs to this
         // form.
         this.CloseLoadingForm();

         this.pLoadingForm = new LoadingForm();
         // ShowDialog is modal, so this call does not return until the dialog is closed.
         this.pLoadingForm.ShowDialog(this, Caption, LabelText, pbStyle, pbAnimationSpeed, pbMinimum, pbMaximum, pbStep);
      }

      public void CloseLoadingForm()
      {
         // Closing may be requested from a worker thread; the call is marshalled back to the UI
         // thread that owns the dialog.
         if (this.InvokeRequired)
         {
            this.Invoke(new MethodInvoker(CloseLoadingForm));
         }
         else
         {
            if (this.pLoadingForm != null)
            {
               this.pLoadingForm.Close();
               // Clearing the field makes the LoadingForm* properties fall back to their defaults.
               this.pLoadingForm = null;
            }
         }
      }

      #endregion


      protected override void OnFormClosing(FormClosingEventArgs e)
      {
         // Mono raises the closing events as soon as a button sets DialogResult, before the button's
         // Click handler can clear AllowClose: the close is asked again once the click is handled.
         if(!this.pRecheckClose && this.Modal && this.DialogResult != DialogResult.None && this.ClosingAction == ClosingActionType.AllowCloseDependent)
         {
            DialogResult result = this.DialogResult;
            e.Cancel = true;
            this.BeginInvoke(new MethodInvoker(delegate { this.RecheckClose(result); }));
            return;
         }
         this.pRecheckClose = false;
         // Never always cancels; AllowCloseDependent cancels only while AllowClose is false.
         if(this.ClosingAction == ClosingActionType.Never || (!this.AllowClose && this.ClosingAction == ClosingActionType.AllowCloseDependent))
         {
            e.Cancel = true;
            // AllowCloseDependent refuses a single close attempt and then re-arms, so the next
            // close goes through unless AllowClose is cleared again.
            if(this.ClosingAction == ClosingActionType.AllowCloseDependent)
               this.AllowClose = true;
         }
         else
            base.OnFormClosing(e);
      }


      /// <summary>
      /// Asks the close again with the button's result. A window that the Click handler shows (a message box) runs
      /// the queued call in its own loop, before the handler has returned: then it waits until that loop has ended.
      /// </summary>
      private void RecheckClose(DialogResult result)
      {
         for(int i = Application.OpenForms.Count - 1; i >= 0 && Application.OpenForms[i] != this; i--)
            if(Application.OpenForms[i].Modal && Application.OpenForms[i].Visible)
            {
               Application.OpenForms[i].HandleDestroyed += delegate { this.BeginInvoke(new MethodInvoker(delegate { this.RecheckClose(result); })); };
               return;
            }
         this.pRecheckClose = true;
         this.DialogResult = result;
      }


      #region Designer Methods

      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
            components.Dispose();

         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.SuspendLayout();
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(292, 266);
         this.Name = "LoadForm";
         this.Text = "LoadForm";
         this.ResumeLayout(false);
      }

      #endregion
   }
}
