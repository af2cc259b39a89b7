using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace CynoTro
{
    /// <summary>
    /// "Acerca...": the program's product name, version, description and copyright, read from the
    /// assembly.
    /// </summary>
    public class SRAboutBox : Form
    {
        #region Design
        private System.ComponentModel.IContainer components = null;
        private PictureBox pbLogo;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCopyright;
        private Label lblDescription;
        private Button btnOK;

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
            this.pbLogo = new PictureBox();
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.lblCopyright = new Label();
            this.lblDescription = new Label();
            this.btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)this.pbLogo).BeginInit();
            this.SuspendLayout();
            //
            // pbLogo
            //
            this.pbLogo.Image = Properties.Resources.Logo;
            this.pbLogo.Location = new Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(96, 96);
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLogo.TabStop = false;
            //
            // lblProduct
            //
            this.lblProduct.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblProduct.Location = new Point(120, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(260, 24);
            //
            // lblVersion
            //
            this.lblVersion.Location = new Point(120, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(260, 18);
            //
            // lblCopyright
            //
            this.lblCopyright.Location = new Point(120, 62);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(260, 18);
            //
            // lblDescription
            //
            this.lblDescription.Location = new Point(120, 84);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(260, 40);
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(305, 132);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // SRAboutBox
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(392, 166);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.pbLogo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRAboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)this.pbLogo).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods
        public SRAboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = Attribute<AssemblyProductAttribute>(assembly, a => a.Product);
            // AssemblyProduct may be absent or empty; either way Attribute returns "", and the
            // assembly's simple name is used instead.
            if (product.Length == 0)
            {
                product = assembly.GetName().Name;
            }
            this.Text = "Acerca de " + product;
            this.lblProduct.Text = product;
            this.lblVersion.Text = "Versão " + assembly.GetName().Version.ToString();
            this.lblCopyright.Text = Attribute<AssemblyCopyrightAttribute>(assembly, a => a.Copyright);
            this.lblDescription.Text = Attribute<AssemblyDescriptionAttribute>(assembly, a => a.Description);
        }

        /// <summary>
        /// A text of an assembly attribute, or "" when the assembly has none.
        /// </summary>
        private static string Attribute<T>(Assembly assembly, Func<T, string> value) where T : Attribute
        {
            // Inherited attributes are skipped, and only the first match is read; a null property
            // value also becomes "", so the labels never get null.
            object[] attributes = assembly.GetCustomAttributes(typeof(T), false);
            return attributes.Length == 0 ? "" : (value((T)attributes[0]) ?? "");
        }
        #endregion
    }
}
