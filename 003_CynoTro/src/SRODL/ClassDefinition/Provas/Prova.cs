using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A race: its organiser, time zone (whole hours from GMT), SIM operator group, pledge per participant and status.
    /// </summary>
    public class Prova : IProva
    {
        #region Fields
        private int pPK_ID;
        private string pNome = "";
        private string pLocalizacao = "";
        private int pOrganizadorID;
        private int pGMT;
        private int pGrupoOperadorID;
        private double pCaucao;
        private int pEstadoProvaID;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public Prova() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        public string Localizacao { get { return pLocalizacao; } set { pLocalizacao = value; } }
        public int OrganizadorID { get { return pOrganizadorID; } set { pOrganizadorID = value; } }
        public int GMT { get { return pGMT; } set { pGMT = value; } }
        public int GrupoOperadorID { get { return pGrupoOperadorID; } set { pGrupoOperadorID = value; } }
        public double Caucao { get { return pCaucao; } set { pCaucao = value; } }
        public int EstadoProvaID { get { return pEstadoProvaID; } set { pEstadoProvaID = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values).</summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
