/*
 * A plain data holder for one node record, carrying an integer ID, parent ID and level plus name
 * and superclass strings, each exposed through a get/set property over a private field with no
 * validation.
 */
namespace WelviVo.Utilidades.SQLDB
{                                                                                                                                                                                                 
    public class InfoNodoClase
    {
        /// <summary>
        /// Has no initializer, so it stays null until set, unlike the name field, which starts as
        /// an empty string.
        /// </summary>
        private string m_strSuperClase;
        

        


        private int m_intIDNodo=0;
        private int m_intIDNodoPadre=0;
        private int m_intNivel=0;
        

        private string m_strNombre=string.Empty;
        

        /// <summary>
        /// Leaves every field at its initial value: zero for the three integers, an empty name, and
        /// a null superclass.
        /// </summary>
        public InfoNodoClase()
        {

        }
        /// <summary>
        /// Assigns through the properties without checks, so a null name or superclass is stored as
        /// given.
        /// </summary>
        public InfoNodoClase(int intIDNodo, int intIDNodoPadre,int intNivel,string strNombre,string strSuperClase)
        {
            this.IDNodo=intIDNodo;
            this.IDNodoPadre=intIDNodoPadre;
            this.Nivel=intNivel;
            this.Nombre=strNombre;
            this.SuperClase=strSuperClase;

        }
        public int IDNodo
        {
            get { return this.m_intIDNodo; }
            set { this.m_intIDNodo = value; }
        }
        public int IDNodoPadre
        {
            get { return this.m_intIDNodoPadre; }
            set { this.m_intIDNodoPadre = value; }
        }
        public int Nivel
        {
            get { return this.m_intNivel; }
            set { this.m_intNivel = value; }
        }
        

        public string Nombre
        {
            get { return this.m_strNombre; }
            set { this.m_strNombre = value; }
        }
        

        

        public string SuperClase
        {
            get { return this.m_strSuperClase; }
            set { this.m_strSuperClase = value; }
        }
        


    }
}
