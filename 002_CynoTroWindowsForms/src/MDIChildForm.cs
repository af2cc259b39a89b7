/*
 * A LoadForm that the user can pull out of its MDI parent and put back from the window's system
 * menu. Once MdiParent is set and the handle is created, an item with command id IDM_DOCKWINDOW is
 * inserted at the top of the system menu. WM_SYSCOMMAND with that id flips MdiDocked, which
 * reattaches or detaches the form from the stored parent, relabels the item and raises
 * MdiDockedChanged. MdiParent must be assigned before MdiDocked is set, and before the handle
 * exists, for the menu item to appear.
 */
using System;
using System.Windows.Forms;
using CynoTro.Windows.Forms.Utilities;
using System.ComponentModel;



namespace CynoTro.Windows.Forms
{
   public class MDIChildForm : LoadForm
   {
      private const int IDM_DOCKWINDOW = 1000;
      private System.ComponentModel.IContainer components;
      private bool pMDIDocked;
      private bool pIsDockingEnabled;
      private Form pMdiParent;

      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
            components.Dispose();

         base.Dispose(disposing);
      }
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Text = "MDIChild";
      }











      /// <summary>
      /// Stays zero when the handle was created without a parent; DoInternalDock then skips
      /// relabelling.
      /// </summary>
      private IntPtr sysMenu = IntPtr.Zero;


      public MDIChildForm()
         : base()
      {
         this.InitializeComponent();
         this.pMDIDocked = true;
         this.pIsDockingEnabled = true;
         this.HandleCreated += new EventHandler(this.MDIChild_HandleCreated);
      }


      public bool IsDockingEnabled
      {
         get { return this.pIsDockingEnabled; }
      }



      public new Form MdiParent
      {
         get { return base.MdiParent; }
         set
         {
            if(value == null)
               throw new ArgumentNullException("MdiParent");

            // Kept apart from base.MdiParent, which is null while undocked, so docking can restore
            // it.
            this.pMdiParent = base.MdiParent = value;
         }
      }



      public bool MdiDocked
      {
         get { return this.pMDIDocked; }
         set
         {
            this.pMDIDocked = value;

            this.DoInternalDock();
            this.OnMdiDockedChanged();
         }
      }



      private void DoInternalDock()
      {
         if(this.pMdiParent == null)
            throw new InvalidOperationException("Not a MDIChild, assign a Form to the MdiParent Property.");

         base.MdiParent = (this.pMDIDocked ? this.pMdiParent : null);

         Win32API.MENUITEMINFO mii = new Win32API.MENUITEMINFO();
         mii.cbSize = Win32API.MENUITEMINFO.sizeOf;
         mii.fMask = (uint) Win32API.MENUITEMINFO_Mask.fType;
         mii.fType = (uint) Win32API.MENUITEMINFO_fType.MenuString;
         mii.dwTypeData = (this.pMDIDocked ? "Undock Window" : "Dock Window");

         this.WindowState = FormWindowState.Normal;

         if(this.sysMenu != IntPtr.Zero)
            Win32API.SetMenuItemInfo(this.sysMenu, 0, true, ref mii);
      }


      protected void OnMdiDockedChanged()
      {
         if(this.MdiDockedChanged != null)
            this.MdiDockedChanged(this, new EventArgs());
      }


      public event EventHandler MdiDockedChanged;


      private void MDIChild_HandleCreated(object sender, EventArgs e)
      {
         if(this.pIsDockingEnabled && this.pMdiParent != null)
         {
            sysMenu = Win32API.GetSystemMenu(this.Handle, false);
            // The separator goes in at position 0, then the string item at position 0 pushes it to
            // 1, so the dock item is first, the position SetMenuItemInfo relabels. If the
            // separator insert fails, IsDockingEnabled stays true.
            if(sysMenu != IntPtr.Zero && Win32API.InsertMenu(sysMenu, 0, (uint) (Win32API.MF.Separator | Win32API.MF.ByCommandPosition), 0, ""))
               this.pIsDockingEnabled = Win32API.InsertMenu(sysMenu, 0, (uint) Win32API.MenuItemFlags.String | (uint) Win32API.MF.ByCommandPosition, IDM_DOCKWINDOW, "Undock Window");
         }
      }

      private void tsmi_Click(object sender, EventArgs e)
      {
         this.MdiDocked = false;
      }


      protected override void WndProc(ref Message m)
      {
         bool flag = true;
         switch((Win32API.WM) m.Msg)
         {
            case Win32API.WM.SYSCOMMAND:
               IntPtr wParam = m.WParam;
               Int32 iWParam = wParam.ToInt32();
               // The dock command still reaches base.WndProc afterwards, as do all other system
               // commands.
               if(iWParam == IDM_DOCKWINDOW)
                  this.MdiDocked = !this.MdiDocked;
               break;
         }
         if(flag)
            base.WndProc(ref m);
      }
   }
}
