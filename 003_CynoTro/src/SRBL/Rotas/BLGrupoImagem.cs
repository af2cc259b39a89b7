using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// Business rules of landmark image groups: reads them and writes the one it was built on.
    /// </summary>
    public class BLGrupoImagem : IBLGrupoImagem
    {
        #region Fields
        private IGrupoImagem pGrupoImagem;
        #endregion

        #region Constructors
        public BLGrupoImagem() { }

        /// <summary>Works on the given group (kept by reference).</summary>
        public BLGrupoImagem(IGrupoImagem grupoImagem)
        {
            pGrupoImagem = grupoImagem;
        }
        #endregion

        #region Methods
        /// <summary>All groups (IGrupoImagem).</summary>
        public ArrayList GetAllObjects()
        {
            return DALGrupoImagem.ObterTodos();
        }

        public IGrupoImagem GetGrupoImagemByID(int grupoImagemID)
        {
            return DALGrupoImagem.ObterPorID(grupoImagemID);
        }

        /// <summary>Inserts the group and writes its new id into GrupoImagemID.</summary>
        public void Insert()
        {
            Validate();
            pGrupoImagem.GrupoImagemID = DALGrupoImagem.Inserir(pGrupoImagem);
        }

        public void Update()
        {
            Validate();
            DALGrupoImagem.Actualizar(pGrupoImagem);
        }

        public void Delete()
        {
            DALGrupoImagem.Apagar(pGrupoImagem.GrupoImagemID);
        }

        /// <summary>A group needs a description and an image file.</summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(pGrupoImagem.Descricao) || pGrupoImagem.Descricao.Trim().Length == 0)
                throw new ArgumentException("The group has no description.", "Descrição");
            if (String.IsNullOrEmpty(pGrupoImagem.Caminho) || pGrupoImagem.Caminho.Trim().Length == 0)
                throw new ArgumentException("The group has no image.", "Imagem");
        }
        #endregion
    }
}
