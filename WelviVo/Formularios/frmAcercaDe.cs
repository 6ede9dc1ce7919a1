/*
 * Shows an about dialog. The constructor first runs InitializeComponent, which creates every
 * control and applies its layout and text from the form's resources. It then overwrites the window
 * title and four of the labels with localized format strings from GestorRecursos and values read
 * from the executing assembly's attributes. The trademark and registration labels keep their
 * resource text. Closing relies on the OK button's DialogResult rather than a click handler.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

using WelviVo.Utilidades.Recursos;




namespace WelviVo.Formularios
{
	/// <summary>
	/// Summary description for frmAcercaDe.
	/// </summary>
	internal class frmAcercaDe : System.Windows.Forms.Form
	{
		/// <summary>
		/// These controls are created only in InitializeComponent, so nothing may touch them before
		/// that call.
		/// </summary>
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelTrademark;
		private System.Windows.Forms.Label labelCompanyName;
		private System.Windows.Forms.TextBox textBoxDescription;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label labelRegistroPropiedad;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAcercaDe()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must come after InitializeComponent, because that call creates the labels and
			// its ApplyResources for "$this" sets a resource title that this line replaces. The
			// application's product name fills the pattern's placeholder.
			this.Text = String.Format(GestorRecursos.CadenaTexto("AcercaDe_Titulo"), 
											System.Windows.Forms.Application.ProductName);
			
			this.labelProductName.Text = AssemblyProduct;
			// The version shown is the literal "1.4" inserted into the localized pattern, not the
			// value computed by AssemblyVersion.
			this.labelVersion.Text = String.Format(GestorRecursos.CadenaTexto("AcercaDe_Version"), "1.4");
			this.labelCopyright.Text = AssemblyCopyright;
			this.labelCompanyName.Text = AssemblyCompany;
			this.textBoxDescription.Text = AssemblyDescription;
		}

		#region Accessors assembly attributes
		public string AssemblyTitle
		{
			get
			{
				// Get all Title attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				// If at least one was found, return its title
				if(attributes.Length > 0) {
					// Only the first attribute found is used. An empty Title falls through to the
					// executable's name taken from CodeBase, so a code base ending in
					// "WelviVo.exe" yields "WelviVo".
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute) attributes[0];
					if(!(titleAttribute.Title == ""))
						return titleAttribute.Title;
				}
				// If no title was found, return the name of the executable
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}

		public string AssemblyVersion
		{
			get
			{
				string version = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString()+
					"."+Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();

				if (Assembly.GetExecutingAssembly().GetName().Version.Build>0)
				{
					version = version+"."+Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();
				}

				if (Assembly.GetExecutingAssembly().GetName().Version.Revision> 0)
				{
					version = version + "."+Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString();
				}

				return version;
			}
		}

		/// <summary>
		/// Returns an empty string when the attribute is absent, so the description box shows blank
		/// text rather than receiving null.
		/// </summary>
		public string AssemblyDescription
		{
			get
			{
				// Get all Description attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				// If there aren't any Description attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Description attribute, return its value
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}

		/// <summary>
		/// As with the other accessors, a missing attribute gives an empty label and only the first
		/// attribute is read.
		/// </summary>
		public string AssemblyProduct
		{
			get
			{
				// Get all Product attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                { return ""; }
                else
                { return ((AssemblyProductAttribute)attributes[0]).Product; }
                
			}
		}

		public string AssemblyCopyright
		{
			get
			{
				// Get all Copyright attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				// If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                { return ""; }
                else
                { return ((AssemblyCopyrightAttribute)attributes[0]).Copyright; }
				
			}
		}

		public string AssemblyTrademark
		{
			get
			{
				// Get all Trademark attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
				// If there aren't any Trademark attributes, return an empty string
                if (attributes.Length == 0)
                { return ""; }
                else
                { return ((AssemblyTrademarkAttribute)attributes[0]).Trademark; }
				
			}
		}

		public string AssemblyCompany
		{
			get
			{
				// Get all Company attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				// If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                { return ""; }
                else
                { return ((AssemblyCompanyAttribute)attributes[0]).Company; }
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			// disposing is true when called through Dispose(), so the managed components container
			// is released. When it is false, only the base cleanup runs.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			// The base call runs in both cases so the form's own window and controls are released
			// after the container.
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcercaDe));
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelTrademark = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.labelRegistroPropiedad = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            resources.ApplyResources(this.labelProductName, "labelProductName");
            this.labelProductName.ForeColor = System.Drawing.Color.Crimson;
            this.labelProductName.Name = "labelProductName";
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelVersion.Name = "labelVersion";
            // 
            // labelCopyright
            // 
            resources.ApplyResources(this.labelCopyright, "labelCopyright");
            this.labelCopyright.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelCopyright.Name = "labelCopyright";
            // 
            // labelTrademark
            // 
            resources.ApplyResources(this.labelTrademark, "labelTrademark");
            this.labelTrademark.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelTrademark.Name = "labelTrademark";
            // 
            // labelCompanyName
            // 
            resources.ApplyResources(this.labelCompanyName, "labelCompanyName");
            this.labelCompanyName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelCompanyName.Name = "labelCompanyName";
            // 
            // textBoxDescription
            // 
            resources.ApplyResources(this.textBoxDescription, "textBoxDescription");
            this.textBoxDescription.BackColor = System.Drawing.Color.White;
            this.textBoxDescription.ForeColor = System.Drawing.Color.Crimson;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.TabStop = false;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.ForeColor = System.Drawing.Color.MidnightBlue;
            this.okButton.Name = "okButton";
            // 
            // labelRegistroPropiedad
            // 
            resources.ApplyResources(this.labelRegistroPropiedad, "labelRegistroPropiedad");
            this.labelRegistroPropiedad.ForeColor = System.Drawing.Color.Crimson;
            this.labelRegistroPropiedad.Name = "labelRegistroPropiedad";
            // 
            // logoPictureBox
            // 
            resources.ApplyResources(this.logoPictureBox, "logoPictureBox");
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.TabStop = false;
            // 
            // frmAcercaDe
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelRegistroPropiedad);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelTrademark);
            this.Controls.Add(this.labelCompanyName);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
