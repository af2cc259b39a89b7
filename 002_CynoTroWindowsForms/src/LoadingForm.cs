/*
 * A fixed-size modal dialog with a caption, a label and a progress bar. Each public property reads
 * or writes the matching setting of the label or bar, so callers can change the text and progress
 * while the dialog is open. The eight-argument ShowDialog sets all of these settings at once and
 * then shows the dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace CynoTro.Windows.Forms
{
   /// <summary>
   /// Small modal dialog with a label and a progress bar, shown by LoadForm while work runs.
   /// </summary>
   public class LoadingForm : Form
   {
      /// <summary>
      /// Both controls are created in InitializeComponent, which the constructor runs, so every
      /// property below needs the constructor to have finished first.
      /// </summary>
      private Label lblText;
      private ProgressBar pbProgress;

      public LoadingForm()
      {
         this.InitializeComponent();
      }

      #region Public Properties

      public string LabelText
      {
         get { return this.lblText.Text; }
         set { this.lblText.Text = value; }
      }

      public int ProgressBarMarqueeAnimationSpeed
      {
         get { return this.pbProgress.MarqueeAnimationSpeed; }
         set { this.pbProgress.MarqueeAnimationSpeed = value; }
      }

      public int ProgressBarMaximum
      {
         get { return this.pbProgress.Maximum; }
         set { this.pbProgress.Maximum = value; }
      }

      public int ProgressBarMinimum
      {
         get { return this.pbProgress.Minimum; }
         set { this.pbProgress.Minimum = value; }
      }

      public int ProgressBarStep
      {
         get { return this.pbProgress.Step; }
         set { this.pbProgress.Step = value; }
      }

      public ProgressBarStyle ProgressBarStyle
      {
         get { return this.pbProgress.Style; }
         set { this.pbProgress.Style = value; }
      }

      public int ProgressBarValue
      {
         get { return this.pbProgress.Value; }
         // ProgressBar rejects a value outside Minimum..Maximum with ArgumentOutOfRangeException,
         // so set the range before the value.
         set { this.pbProgress.Value = value; }
      }

      #endregion


      #region Public Methods

      /// <summary>
      /// Adds Step to Value and stops at Maximum. ProgressBar throws InvalidOperationException here
      /// when Style is Marquee.
      /// </summary>
      public void ProgressBarPerformStep()
      {
         this.pbProgress.PerformStep();
      }

      /// <summary>
      /// Sets caption, text and progress bar, then shows the dialog modally over owner. A Close
      /// that comes before the window exists disposes the form: then Cancel is returned at once.
      /// </summary>
      public DialogResult ShowDialog(IWin32Window owner, string caption, string labelText, ProgressBarStyle style, int marqueeSpeed, int min, int max, int step)
      {
         // A form that is already disposed cannot be shown, so Cancel is returned without touching
         // any control.
         if(this.IsDisposed)
            return DialogResult.Cancel;

         this.Text = caption;
         this.LabelText = labelText;
         this.ProgressBarStyle = style;
         this.ProgressBarMarqueeAnimationSpeed = marqueeSpeed;
         this.ProgressBarMinimum = min;
         this.ProgressBarMaximum = max;
         this.ProgressBarStep = step;

         try
         {
            // This calls the base one-argument ShowDialog, which blocks until the dialog closes.
            return this.ShowDialog(owner);
         }
         catch(ObjectDisposedException)
         {
            // Closed (and so disposed) while ShowDialog was creating the window.
            return DialogResult.Cancel;
         }
      }

      #endregion


      #region Designer Methods

      /// <summary>
      /// There is no control box, so the user cannot close the dialog from its title bar. It opens
      /// centred over its parent.
      /// </summary>
      private void InitializeComponent()
      {
         this.lblText = new Label();
         this.pbProgress = new ProgressBar();
         this.SuspendLayout();
         // 
         // lblText
         // 
         this.lblText.Location = new Point(12, 12);
         this.lblText.Name = "lblText";
         this.lblText.Size = new Size(296, 20);
         this.lblText.TextAlign = ContentAlignment.MiddleLeft;
         // 
         // pbProgress
         // 
         this.pbProgress.Location = new Point(12, 38);
         this.pbProgress.Name = "pbProgress";
         this.pbProgress.Size = new Size(296, 20);
         // 
         // LoadingForm
         // 
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(320, 70);
         this.ControlBox = false;
         this.Controls.Add(this.pbProgress);
         this.Controls.Add(this.lblText);
         this.FormBorderStyle = FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "LoadingForm";
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "";
         this.ResumeLayout(false);
      }

      #endregion
   }
}
