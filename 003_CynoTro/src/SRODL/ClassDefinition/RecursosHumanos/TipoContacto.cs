/*
 * Holds one contact kind, an id and its name, that Contacto.TipoID refers to; the id stays
 * int.MinValue until the DAL or caller assigns it.
 */
namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A kind of contact (lookup table tipo_contacto).
    /// </summary>
    public class TipoContacto : ITipoContacto
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pDesignacao = "";
        #endregion

        #region Constructors
        public TipoContacto() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Designacao { get { return pDesignacao; } set { pDesignacao = value; } }
        #endregion
    }
}
