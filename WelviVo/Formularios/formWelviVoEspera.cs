/*
 * Shows a wait window with a stretched image and an optional minimize button, which other code
 * closes by calling FinalizaEspera. Minimizing raises EsperaMinimizada so listeners can react.
 */
using System;
using System.Windows.Forms;

namespace WelviVo.Formularios
{
    public partial class formWelviVoEspera : Form
    {
        public event WelviVo.Utilidades.Gestor.DelegadoGestorOperacionesEspera EsperaMinimizada;

        public formWelviVoEspera()
        {
            InitializeComponent();
        }
        public formWelviVoEspera(bool bolHabilitarMinimizacion)
        {
            InitializeComponent();
            // False hides the minimize button, so the window cannot be minimized from the form at
            // all: the designer also turns off the control box.
            buttonMinimizacion.Visible = bolHabilitarMinimizacion;
        }
        //--------------------------------------------------------------------------------------------------------
        public void FinalizaEspera()
        {
            pictureboxEspera.Enabled = false;
            Close();
        }
        //--------------------------------------------------------------------------------------------------------
        private void formWelviVoEspera_Load(object sender, EventArgs e)
        {
            // Handles pending window messages while loading, so the window can draw before the
            // caller goes on with its work.
            Application.DoEvents();
        }
        //--------------------------------------------------------------------------------------------------------
        private void buttonMinimizacion_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            // The event takes no arguments, and the null check skips it when nothing has
            // subscribed.
            if (EsperaMinimizada != null) { EsperaMinimizada(); }
        }
    }
}
