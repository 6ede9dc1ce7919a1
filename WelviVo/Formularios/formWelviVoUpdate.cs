/*
 * Shows an update message and version line in one of eleven languages, picked with button-style
 * radio buttons. The constructor that takes a language code checks the matching button, and that
 * button's CheckedChanged handler rewrites both labels and colors itself crimson. Handlers of
 * buttons that lose the check only color themselves back to midnight blue. All eleven buttons sit
 * in one group box, so checking one unchecks the others. The accept button closes the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelviVo.Formularios
{
    public partial class formWelviVoUpdate : Form
    {
        /// <summary>
        /// Holds the two-letter code given to the constructor. It stays empty when the
        /// parameterless constructor is used.
        /// </summary>
        private string strIdiomaDefecto = string.Empty;
        /// <summary>
        /// Appended after each language's prefix, e.g. "Version: " + "WelviVo 1.4" gives "Version:
        /// WelviVo 1.4". The designer text of labelWelviVoVersion repeats this value and must be kept in
        /// step with it.
        /// </summary>
        private string strVersion        = "WelviVo 1.4";

        /// <summary>
        /// Leaves the designer state in place: ES checked and the Spanish texts shown.
        /// </summary>
        public formWelviVoUpdate()
        {
            InitializeComponent();
        }
        public formWelviVoUpdate(string strIdiomaDefecto)
        {
            InitializeComponent();
            this.strIdiomaDefecto = strIdiomaDefecto;

            // Runs only after InitializeComponent, because it needs the radio buttons and their
            // attached handlers.
            InicializaIdiomaDefecto();
        }
        //--------------------------------------------------------------------------------------------------------
        private void InicializaIdiomaDefecto()
        {
            // Matching is exact and case-sensitive, so "es", an empty string, null or an unknown
            // code checks nothing and ES stays selected. "ES" also raises no event, since ES is
            // already checked; the designer text is already Spanish and matches. Any other code,
            // such as "FR", checks FR and unchecks ES. Both handlers then run.
            if (strIdiomaDefecto == "AR") { radiobuttonAR.Checked = true; }
            else if (strIdiomaDefecto == "DE") { radiobuttonDE.Checked = true; }
            else if (strIdiomaDefecto == "EL") { radiobuttonEL.Checked = true; }
            else if (strIdiomaDefecto == "EN") { radiobuttonEN.Checked = true; }
            else if (strIdiomaDefecto == "ES") { radiobuttonES.Checked = true; }
            else if (strIdiomaDefecto == "FR") { radiobuttonFR.Checked = true; }
            else if (strIdiomaDefecto == "IT") { radiobuttonIT.Checked = true; }
            else if (strIdiomaDefecto == "JA") { radiobuttonJA.Checked = true; }
            else if (strIdiomaDefecto == "PT") { radiobuttonPT.Checked = true; }
            else if (strIdiomaDefecto == "RU") { radiobuttonRU.Checked = true; }
            else if (strIdiomaDefecto == "ZH") { radiobuttonZH.Checked = true; }
        }
        //--------------------------------------------------------------------------------------------------------
        private void radiobuttonAR_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each handler only writes the labels on its checked branch. So the result does not
            // depend on whether the newly checked or the newly unchecked button reports first.
            if (radiobuttonAR.Checked)
            {
                labelMensajeActualizacion.Text = "تحديث";
                // The Arabic, Japanese and Chinese prefixes end in a space with no colon. The
                // other prefixes end in ": ".
                labelWelviVoVersion.Text          = "الإصدار " + strVersion;
                radiobuttonAR.ForeColor        = Color.Crimson;
            }
            else { radiobuttonAR.ForeColor = Color.MidnightBlue; }
        }
        /// <summary>
        /// Same pattern as the Arabic handler. Only the message text and the version prefix differ.
        /// </summary>
        private void radiobuttonDE_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonDE.Checked)
            {
                labelMensajeActualizacion.Text = "Aktualisiert";
                labelWelviVoVersion.Text          = "Version: " + strVersion;
                radiobuttonDE.ForeColor        = Color.Crimson;
            }
            else { radiobuttonDE.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonEL_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonEL.Checked)
            {
                labelMensajeActualizacion.Text  = "Ενημερώθηκε";
                labelWelviVoVersion.Text           = "Έκδοση: " + strVersion;
                radiobuttonEL.ForeColor         = Color.Crimson;
            }
            else { radiobuttonEL.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonEN_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonEN.Checked)
            {
                labelMensajeActualizacion.Text = "Updated";
                // Gives the same version line as DE and FR, "Version: WelviVo 1.4"; only the
                // message differs.
                labelWelviVoVersion.Text          = "Version: " + strVersion;
                radiobuttonEN.ForeColor        = Color.Crimson;
            }
            else { radiobuttonEN.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonES_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonES.Checked)
            {
                labelMensajeActualizacion.Text  = "Actualizado";
                labelWelviVoVersion.Text           = "Versión: " + strVersion;
                // Crimson marks the selected language. The designer gives ES this color at start,
                // so it is marked before any event runs.
                radiobuttonES.ForeColor         = Color.Crimson;
            }
            else { radiobuttonES.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonFR_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonFR.Checked)
            {
                labelMensajeActualizacion.Text = "Mise à jour";
                labelWelviVoVersion.Text          = "Version: " + strVersion;
                radiobuttonFR.ForeColor        = Color.Crimson;
            }
            else { radiobuttonFR.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonIT_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonIT.Checked)
            {
                labelMensajeActualizacion.Text = "Aggiornato";
                // With IT checked the version label reads "Versione: WelviVo 1.4".
                labelWelviVoVersion.Text          = "Versione: " + strVersion;
                radiobuttonIT.ForeColor        = Color.Crimson;
            }
            else { radiobuttonIT.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonJA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonJA.Checked)
            {
                labelMensajeActualizacion.Text = "更新";
                labelWelviVoVersion.Text          = "バージョン " + strVersion;
                radiobuttonJA.ForeColor        = Color.Crimson;
            }
            else { radiobuttonJA.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonPT_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonPT.Checked)
            {
                labelMensajeActualizacion.Text = "Atualizado";
                labelWelviVoVersion.Text          = "Versão: " + strVersion;
                radiobuttonPT.ForeColor        = Color.Crimson;
            }
            else { radiobuttonPT.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonRU_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonRU.Checked)
            {
                labelMensajeActualizacion.Text = "Обновлено";
                labelWelviVoVersion.Text          = "Версии: " + strVersion;
                radiobuttonRU.ForeColor        = Color.Crimson;
            }
            else { radiobuttonRU.ForeColor = Color.MidnightBlue; }
        }
        private void radiobuttonZH_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radiobuttonZH.Checked)
            {
                // Uses the same message text as the Japanese handler; only the version prefix
                // differs.
                labelMensajeActualizacion.Text = "更新";
                labelWelviVoVersion.Text          = "版本 " + strVersion;
                radiobuttonZH.ForeColor        = Color.Crimson;
            }
            else { radiobuttonZH.ForeColor = Color.MidnightBlue; }
        }
        //--------------------------------------------------------------------------------------------------------
        private void buttonAceptar_Click(object sender, System.EventArgs e)
        {
            // Closing through this button is needed because the control box is off. As the
            // AcceptButton, it also runs when Enter is pressed.
            Close();
        }
    }
}
