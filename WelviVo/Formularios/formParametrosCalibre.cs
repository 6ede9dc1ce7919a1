/*
 * A dialog that edits a serial-port calibration source settings object. On Load it fills the port
 * list from the system's port names, then copies the object's current values into the controls.
 * This order matters because a stored port name can only be selected once the list holds it.
 * Accept copies the controls back into the same object and closes with OK, while Cancel closes
 * without writing anything back. The caller reads the result through the property after the dialog
 * closes.
 */
using System;
using System.Windows.Forms;
using WelviVo.Utilidades.Gestor;
using WelviVo.Properties;

namespace WelviVo.Formularios
{
	/*************************************************************************/
	/// <summary>
	/// Formulario de definición de los parámetros del puerto serie de origen
	/// de calibrado
	/// </summary>
	/*************************************************************************/
    public partial class formParametrosCalibre :
		Form
    {
		/// <summary>
		/// Starts as a fresh instance so the parameterless constructor still has an object to edit.
		/// The other constructor replaces it with the caller's object, and the dialog writes into
		/// that same object.
		/// </summary>
		private ParametrosOrigenCalibre	m_parametrosOrigenCalibre = new ParametrosOrigenCalibre();

        public formParametrosCalibre()
        {
            InitializeComponent();
        }

		public formParametrosCalibre( ParametrosOrigenCalibre parametrosOrigenCalibre )
		{
			InitializeComponent();
			// Only stored here, after InitializeComponent; the controls are filled from it later,
			// on Load.
			ParametrosOrigenCalibre = parametrosOrigenCalibre;
		}

		/*************************************************************************/
		/// <summary>
		/// Se define la propiedad que da acceso a los parámetros de origen de 
		/// calibrado
		/// </summary>
		/*************************************************************************/
		public ParametrosOrigenCalibre ParametrosOrigenCalibre
		{
			get { return m_parametrosOrigenCalibre; }
			set { m_parametrosOrigenCalibre = value; }
		}

		/*************************************************************************/
		/// <summary>
		/// Función que incializa la lista de puertos disponibles
		/// </summary>
		/*************************************************************************/
		private void InicializacionListaPuertos()
		{
			String[] 	rgstrPuertos = System.IO.Ports.SerialPort.GetPortNames();

			for ( int iii=0; iii<rgstrPuertos.Length ; iii++ )
			{
				String	strNombrePuerto = rgstrPuertos[iii];
				listboxPuerto.Items.Add( strNombrePuerto );
			}
		}

		/*************************************************************************/
		/// <summary>
		/// Función que inicializa los controles con los parámetros de origen de
		/// calibrado
		/// </summary>
		/*************************************************************************/
		private void InicializaParametros()
		{
			// With null the controls keep their designer defaults: 7 data bits, even parity and
			// one stop bit.
			if ( ParametrosOrigenCalibre != null )
			{
				// A port is selected only on an exact string match. If the stored name is not
				// among the system's ports, nothing is selected.
				if ( ParametrosOrigenCalibre.NombreOrigenCalibre.Length > 0 )
				{
					for ( int iii=0 ; iii < listboxPuerto.Items.Count ; iii++ )
					{
						if ( ParametrosOrigenCalibre.NombreOrigenCalibre == listboxPuerto.Items[iii].ToString() )
						{
							listboxPuerto.SelectedIndex = iii;
							break;
						}
					}
				}
				textboxBaudios.Text = ParametrosOrigenCalibre.PuertoSerieBaudios.ToString();
				// The control is limited to 1 through 8, so a stored value outside that range
				// makes this assignment throw.
				numericupdownBitsDatos.Value = ParametrosOrigenCalibre.PuertoSerieBitsDatos;
				// Enum values with no matching case leave the designer's default radio button
				// checked.
				switch ( ParametrosOrigenCalibre.PuertoSerieParidad )
				{
					case TipoParidadPuertoSerie.Impar:
						radiobuttonParidadImpar.Checked = true;
						break;
					case TipoParidadPuertoSerie.Par:
						radiobuttonParidadPar.Checked = true;
						break;
					case TipoParidadPuertoSerie.Ninguna:
						radiobuttonParidadNo.Checked = true;
						break;
					default:
						break;
				}
				switch ( ParametrosOrigenCalibre.PuertoSerieBitsParada )
				{
					case TipoBitsParadaPuertoSerie.Uno:
						radiobuttonBitsParadaUno.Checked = true;
						break;
					case TipoBitsParadaPuertoSerie.UnoMedio:
						radiobuttonBitsParadaUnoConCinco.Checked = true;
						break;
					case TipoBitsParadaPuertoSerie.Dos:
						radiobuttonBitsParadaDos.Checked = true;
						break;
					case TipoBitsParadaPuertoSerie.Ninguno:
						radiobuttonBitsParadaCero.Checked = true;
						break;
					default:
						break;
				}
			}
		}

		private void AsignaParametrosDefinidos()
		{
			if ( ParametrosOrigenCalibre != null )
			{
				// With no port selected, ListBox.Text is empty, so an empty name is stored.
				ParametrosOrigenCalibre.NombreOrigenCalibre = listboxPuerto.Text;
				if ( checkboxFijarValoresDefecto.Checked )
				{
                    // Changes only the in-memory settings value; this method does not call Save.
                    Settings.Default.PropertyValues["NombreOrigenCalibre"].PropertyValue = listboxPuerto.Text;
				}
				if ( textboxBaudios.Text.Length > 0 )
				{
					try
					{
						// Empty, non-numeric or overflowing text, such as "96k", leaves the
						// previous baud rate unchanged.
						ParametrosOrigenCalibre.PuertoSerieBaudios = Int32.Parse(textboxBaudios.Text);
					}
					catch { }
				}
				// The control shows whole numbers only, so a value of 7 formats as "7" and parses
				// back to 7.
				ParametrosOrigenCalibre.PuertoSerieBitsDatos = Int32.Parse(numericupdownBitsDatos.Value.ToString());
				// Radio buttons in one panel are mutually exclusive. If none is checked, the
				// previous parity is kept.
				if ( radiobuttonParidadPar.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieParidad = TipoParidadPuertoSerie.Par;
				}
				else if ( radiobuttonParidadImpar.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieParidad = TipoParidadPuertoSerie.Impar;
				}
				else if ( radiobuttonParidadNo.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieParidad = TipoParidadPuertoSerie.Ninguna;
				}
				if ( radiobuttonBitsParadaCero.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Ninguno;
				}
				else if ( radiobuttonBitsParadaUno.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Uno;
				}
				else if ( radiobuttonBitsParadaUnoConCinco.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.UnoMedio;
				}
				else if ( radiobuttonBitsParadaDos.Checked )
				{
					ParametrosOrigenCalibre.PuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Dos;
				}
			}
		}

		private void formParametrosCalibre_Load( object sender , EventArgs e )
		{
			InicializacionListaPuertos();
			InicializaParametros();
		}

		private void buttonAceptar_Click( object sender , EventArgs e )
		{
			// Values are written back before closing, so the caller sees them once ShowDialog
			// returns OK.
			AsignaParametrosDefinidos();
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonCancelar_Click( object sender , EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
    }
}
