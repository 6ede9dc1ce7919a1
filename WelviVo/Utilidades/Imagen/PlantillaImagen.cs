using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace WelviVo.Utilidades.Imagen
{
    /// <summary>
    /// Draws the marked measurements as lines over the fish outline in a PictureBox. Each line's
    /// ends are stored as fractions of the image, then scaled to the drawn image area and shifted
    /// by the letterbox margins.
    /// </summary>
    class PlantillaImagen
    {
        private PictureBox Imagen;
        private float MargenX;
        private float MargenY;
        /// <summary>
        /// Keyed by measurement id (int) and holding a MedidaMarca. It is a Hashtable, so a key
        /// enumerated while its value is reassigned raises InvalidOperationException.
        /// </summary>
        private Hashtable MedidasMarcadas = new Hashtable(50);
        private Pen PlumaMedida = new Pen(Color.Red, 5);
        /// <summary>
        /// Point.Empty means no first point is pending. A click that lands exactly at (0,0) is read
        /// as "no point", so the next click becomes the first point again.
        /// </summary>
        private Point MouseUno = Point.Empty;
        public PlantillaImagen(System.Windows.Forms.PictureBox picPlantilla)
        {
            this.Imagen = picPlantilla;
        }
        /// <summary>
        /// Subscribes Resize and Paint. Calling it twice subscribes twice, so every line would be
        /// drawn twice.
        /// </summary>
        public void Activar()
        {
            this.Imagen.Resize += new EventHandler(Imagen_Resize);
            this.Imagen.Paint += new PaintEventHandler(Imagen_Paint);
            this.Imagen.Invalidate();
        }
        /// <summary>
        /// Prints two right-clicks as a RectangleF row in the form used by MedidasMarcas: the first
        /// click is the origin and the second click minus the first is the size. The values are
        /// fractions of the control's size, not of the drawn image.
        /// </summary>
        private void Imagen_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (MouseUno == Point.Empty)
                MouseUno = e.Location;
            else
            {
                float X = (float)MouseUno.X / Imagen.Width;
                float Y = (float)MouseUno.Y / Imagen.Height;
                float X1 = (float)e.X / Imagen.Width;
                float Y1 = (float)e.Y / Imagen.Height;
                // The en-US culture forces '.' as the decimal separator, so the output is valid C#
                // float literals on any locale.
                System.Console.WriteLine(string.Format(System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag("en-US"), "new RectangleF({0:0.0000}f, {1:0.0000}f, {2:0.0000}f, {3:0.0000}f),\t// M", X, Y, X1 - X, Y1 - Y));
                MouseUno = Point.Empty;
            }
        }
        /// <summary>
        /// Removing a freshly created delegate still unsubscribes, because delegate equality
        /// compares the target and the method.
        /// </summary>
        public void Desactivar()
        {
            this.Imagen.Paint -= new PaintEventHandler(Imagen_Paint);
            this.Imagen.Resize -= new EventHandler(Imagen_Resize);
            this.Imagen.Invalidate();
        }
        private void Imagen_Resize(object sender, EventArgs e)
        {
            RecalcularProporciones();
        }
        /// <summary>
        /// Fits the image aspect into the control and centres it. If the control is wider than the
        /// image, the spare width goes into MargenX; otherwise the spare height goes into MargenY.
        /// </summary>
        private void RecalcularProporciones()
        {
            // calculamos las proporciones de la plantilla ante cambios de tamaño del picturebox
            //
            float ProporcionVentana = (float)Imagen.Width / (float)Imagen.Height;
            // Throws if Imagen.Image is null, and divides by zero if the control's height is 0
            // (for example when minimised).
            float ProporcionPlantilla = (float)Imagen.Image.Width / (float)Imagen.Image.Height;
            MargenX = MargenY = 0;
            // Example: the control is 800x400 (ratio 2) and the image is 600x400 (ratio 1.5).
            // MargenX = (800 - 1.5*400)/2 = 100, so the lines are laid over a 600x400 area.
            if (ProporcionVentana > ProporcionPlantilla)
                MargenX = (Imagen.Width - ProporcionPlantilla * Imagen.Height) / 2;
            else
                MargenY = (Imagen.Height - 1 / ProporcionPlantilla * Imagen.Width) / 2;

            float MargenAncho = MargenX * 2;
            float MargenAlto = MargenY * 2;
            
            // The keys are copied first, so reassigning values does not disturb the enumeration
            // and every entry is rescaled on each call.
            foreach (int MedidaId in new ArrayList(MedidasMarcadas.Keys))
                MedidasMarcadas[MedidaId] = new MedidaMarca(MedidaId, Imagen.Width - MargenAncho, Imagen.Height - MargenAlto);

            // Sets the pen width to 1% of the control's shorter side, using the control's own
            // ratio rather than the image's.
            PlumaMedida.Width = ProporcionVentana >= 1 ? Imagen.Height * 0.01f : Imagen.Width * 0.01f;
        }
        private void Imagen_Paint(object sender, PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            if (MedidasMarcadas.Count > 0)
                foreach (int MedidaId in MedidasMarcadas.Keys)
                {
                    MedidaMarca Medida = (MedidaMarca)MedidasMarcadas[MedidaId];
                    // The stored points are relative to the drawn image area, so the margins are
                    // added here to move them into control coordinates.
                    G.DrawLine(PlumaMedida, Medida.A.X + MargenX, Medida.A.Y + MargenY, Medida.B.X + MargenX, Medida.B.Y + MargenY);
                }
        }
        /// <summary>
        /// Ignores ids already marked and ids whose row is empty. An id outside 0..50 throws
        /// IndexOutOfRangeException from EstaDefinida.
        /// </summary>
        public void MarcarMedida(int MedidaId)
        {
            if (!MedidasMarcadas.ContainsKey(MedidaId))
                if (MedidaMarca.EstaDefinida(MedidaId))
                {
                    // Built with the full control size; RecalcularProporciones just below replaces
                    // it with margin-corrected coordinates.
                    MedidaMarca Medida = new MedidaMarca(MedidaId, this.Imagen.Width, this.Imagen.Height);
                    MedidasMarcadas.Add(MedidaId, Medida);

                    RecalcularProporciones();       // la primera vez que cargamos recalculamos la imagen

                    Imagen.Invalidate();
                }
        }
        public void DesmarcarMedida(int MedidaId)
        {
            if (MedidasMarcadas.ContainsKey(MedidaId))
            {
                MedidasMarcadas.Remove(MedidaId);
                Imagen.Invalidate();
            }
        }

        /// <summary>
        /// One measurement line. A and B are the fractional rectangle's corners, Left/Top and
        /// Right/Bottom, scaled by the given width and height.
        /// </summary>
        public class MedidaMarca
        {
            /// <summary>
            /// Indexed by measurement id, so row 0 is a placeholder and ids 1..50 follow it. A
            /// negative width or height puts B to the left of or above A. Rows with zero size mark
            /// a single point, which draws as a zero-length line.
            /// </summary>
            static RectangleF[] MedidasMarcas = 
            {
                // MedidaId = 0 => El ID de las medidas es base 1
                //
                RectangleF.Empty,

                // A(31, 146)  B(262, 146) --> Longitud total del pez (LPT)
                new RectangleF(0.0332f, 0.4989f, 0.7453f, 0),	                                // M1

                // A(31, 127) B(62, 127) --> Longitud antepreopercular
                new RectangleF(0.057f,  0.4125f, 0.0649f, -0.0238f),	                        // M2

                // A(25, 111) B(25, 97) --> Altura del cuerpo
                new RectangleF(0.1385f, 0.3348f, 0, -0.0432f),                                  // M3

                // A(55, 133) B(55, 161) --> Anchura del cuerpo 
                new RectangleF(0.1392f, 0.4406f, 0, 0.2505f),	                                // M4

                // A(40, 120) B(54, 120) --> Perofundidad del cuerpo
                new RectangleF(0.1219f, 0.3888f, 0.0354f, 0),   	                            // M5

                // A(31, 127) B(118, 91) --> Longitud de la cola
                new RectangleF(0.057f, 0.4147f, 0.2713f, -0.2527f),	                            // M6

                // A(38, 165) B(113, 115) --> Longitud del pedúnculo
                new RectangleF(0.0974f, 0.5205f, 0.2309f, -0.3564f),                            // M7

                // A(31, 127) B(114, 150) --> Longitud de la aleta caudal superior
                new RectangleF(0.057f, 0.4147f, 0.228f, 0.1879f),	                            // M8

                // A(31, 127) B(117, 162) --> Longitud de la aleta caudal inferior
                new RectangleF(0.057f, 0.4125f, 0.2648f, 0.3801f),                              // M9

                // A(38, 166) B(116, 138) --> Altura del pedúnculo
                new RectangleF(0.0981f, 0.5248f, 0.2237f, 0.2657f),                             // M10

                // A(129, 70) B(128, 268) --> Altura de la aleta caudal superior
                new RectangleF(0.3283f, 0.1641f, -0.0065f, 0.6285f),                            // M11

                // A(129, 70) B(219, 67) --> Distancia interradial superior
                new RectangleF(0.3283f, 0.1641f, 0.2287f, 0.0626f),                             // M12

                // A(129, 70) B(194, 262) --> Altura de la aleta caudal inferior
                new RectangleF(0.3283f, 0.1641f, 0.1645f, 0.635f),                              // M13

                // A(132, 322) B(202, 318) --> Distancia interradial inferior
                new RectangleF(0.3211f, 0.7927f, 0.171f, 0.0086f),                              // M14

                // A(132, 324) B(228, 92) --> Altura máxima de la aleta caudal
                new RectangleF(0.3218f, 0.7948f, 0.2345f, -0.568f),                             // M15

                // A(242, 326) B(267, 93) --> Altura mínima de la aleta caudal
                new RectangleF(0.4916f, 0.8013f, 0.0655f, -0.5721f),                            // M16

                // A(282, 56) B(307, 104) --> Longitud libre de las radios superiores de la aleta caudal
                new RectangleF(0.5567f, 0.2289f, 0.0823f, 0.1188f),	                            // M17

                // A(310, 159) B(282, 63) --> Longitud libre de las radios inferiores de la aleta caudal
                new RectangleF(0.639f, 0.6415f, -0.0823f, -0.4147f),	                        // M18

                // A(242, 326) B(287, 127) --> Altura máxima de la aleta caudal
                new RectangleF(0.4917f, 0.8013f, 0.1473f, -0.4536f),	                        // M19

                // A(311, 159) B(256, 191) --> Altura mínima de la aleta caudal
                new RectangleF(0.6404f, 0.6415f, -0.1487f, 0.1577f),                            // M20

                // A(310, 41) B(310, 136) --> Altura máxima de la aleta pectoral izquierda
                new RectangleF(0.639f, 0.3499f, 0, 0.2959f),                                    // M21

                // A(309, 40) B(347, 43) --> Anchura máxima de la aleta pectoral izquierda
                new RectangleF(0.6383f, 0.3477f, 0.1227f, 0.0108f),					            // M22

                // A(310, 40) B(343, 138) --> Altura mínima de la aleta pectoral izquierda
                new RectangleF(0.639f, 0.3477f, 0.1184f, 0.3067f),				                // M23

                // A(310, 159) B(343, 131) --> Altura máxima de la aleta pectoral derecha
                new RectangleF(0.6397f, 0.6393f, 0.1213f, -0.2786f),                            // M24

                // A(308, 162) B(346, 164) --> Anchura máxima de la aleta pectoral derecha
                new RectangleF(0.6383f, 0.6458f, 0.1191f, 0.0086f),			                    // M25

                // A(365, 170) B(367, 111) --> Altura mínima de la aleta pectoral derecha
                new RectangleF(0.7574f, 0.6544f, 0.0036f, -0.2937f),			                // M26

                // A(107, 27) B(191, 27) --> Longitud máxima de las aletas dorsales
                new RectangleF(0.3321f, 0.1382f, 0.2924f, 0),					                // M27

                // A(206, 0) B(206, 34) --> Altura máxima de la primera aleta dorsal
                new RectangleF(0.4368f, 0.0475f, 0, 0.1188f),			                        // M28

                // A(100, 168) B(136, 127) --> Longitud máxima de las aletas ventrales
                new RectangleF(0.2924f, 0.6566f, 0.1271f, -0.1425f),		                    // M29

                // A(115, 136) B(121, 179) --> Distancia entre ventrales y anal
                new RectangleF(0.3552f, 0.5292f, 0.0195f, 0.1512f),				                // M30

                // A(114, 266) B(131, 250) --> Altura máxima de la aleta anal
                new RectangleF(0.3516f, 0.9287f, 0.0599f, -0.0562f),			                // M31

                // A(115, 225) B(134, 282) --> Longitud máxima de la aleta anal
                new RectangleF(0.356f, 0.7883f, 0.0671f, 0.1987f),				                // M32
                // A(242, 326) B(268, 200) --> Longitud máxima de la aleta anal
                new RectangleF(0.4924f, 0.8013f, 0.1253f, -0.1223f),				            // M33

                // A(272, 114) B(246, 249) --> Longitud máxima de la aleta anal
                new RectangleF(0.6058f, 0.8726f, -0.0267f, -0.1382f),				            // M34

                // A(401, 65) B(326, 65) --> Altura intramandibular
                new RectangleF(0.7776f, 0.5011f, 0.0852f, 0),					                // M35

                // A(433, 216) B(434, 112) --> Longitud preoral - intermandibular
                new RectangleF(0.8498f, 0.7581f, 0, -0.4536f),					                // M36

                // A(361, 0) B(395, 142) --> Longitud del hocico
                new RectangleF(0.9978f, 0.3002f, -0.2253f, 0.121f),					            // M37

                // A(62, 132) B(13, 127) --> Longitud máxima del ojo
                new RectangleF(0, 0.3477f, 0.0744f, 0.0173f),					                // M38

                // A(19, 194) B(58, 227) --> Distancia interorbitaria
                new RectangleF(0.0448f, 0.54f, 0.0433f, 0.1857f),				                // M39

                // A(31, 146) B(49, 110) --> Entrada de la aleta pectoral izquierda con el cuerpo
                new RectangleF(0.0332f, 0.4989f, 0.0238f, -0.0864f),		                    // M40


                // Las medidas siguientes no tienen representación visual, pero hemos previsto la posibilidad de marcarlas para capturar y almacenar los
                // marcadores independientes en la base de datos y en los directorios de usuario

                // A(41, 122)      --> Punta del morro
                new RectangleF(0.0635f, 0.4665f, 0, 0),					                        // M41

                // A(105, 86)      --> Vertical del segmento menor en la medida "Altura del cuerpo"
                new RectangleF(0.1386f, 0.3866f, 0, 0),					                        // M42

                // A(329, 115)     --> Vertical del Centro en la medida "Longitud máxima de las aletas dorsales"
                new RectangleF(0.3733f, 0.4514f, 0, 0),					                        // M43

                // A(497, 65)      --> Vertical del Centro en la medida "Altura intramandibular"
                new RectangleF(0.7105f, 0.5011f, 0, 0),					                        // M44

                // Medidas sin definir
                RectangleF.Empty,                                                               // M45
                RectangleF.Empty,                                                               // M46
                RectangleF.Empty,                                                               // M47
                RectangleF.Empty,                                                               // M48
                RectangleF.Empty,                                                               // M49
                RectangleF.Empty                                                                // M50
            };

            /// <summary>
            /// A row equal to RectangleF.Empty counts as undefined. This covers row 0 and rows 45
            /// to 50.
            /// </summary>
            static public bool EstaDefinida(int MedidaId)
            {
                return (MedidasMarcas[MedidaId] != RectangleF.Empty);
            }

            public MedidaMarca(int MedidaId, float Ancho, float Alto)
            {
                RectangleF Medida = MedidasMarcas[MedidaId];
                // Example: M1 is (0.0332, 0.4989, 0.7453, 0). On a 600x400 area, A = (19.9, 199.6)
                // and B = ((0.0332+0.7453)*600, 199.6) = (467.1, 199.6).
                _A = new PointF(Medida.Left * Ancho, Medida.Top * Alto);
                _B = new PointF(Medida.Right * Ancho, Medida.Bottom * Alto);
            }
            PointF _A, _B;
            public PointF A
            {
                get
                {
                    return _A;
                }
            }
            public PointF B
            {
                get
                {
                    return _B;
                }
            }
        }
    }
}
