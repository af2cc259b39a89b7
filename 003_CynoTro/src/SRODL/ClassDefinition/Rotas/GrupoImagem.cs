using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// An image group for landmarks: a description and the path of its image file.
    /// </summary>
    public class GrupoImagem : IGrupoImagem
    {
        #region Fields
        private int pGrupoImagemID;
        private string pDescricao = "";
        private string pCaminho = "";
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public GrupoImagem() { }
        #endregion

        #region Properties
        public int GrupoImagemID { get { return pGrupoImagemID; } set { pGrupoImagemID = value; } }
        public string Descricao { get { return pDescricao; } set { pDescricao = value; } }
        public string Caminho { get { return pCaminho; } set { pCaminho = value; } }
        #endregion
    }
}
