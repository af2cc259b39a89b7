using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// An image group for landmarks: a description and the path of its image file.
    /// </summary>
    public interface IGrupoImagem
    {
        /// <summary>Group id.</summary>
        int GrupoImagemID { get; set; }
        /// <summary>Description.</summary>
        string Descricao { get; set; }
        /// <summary>Path of the image file.</summary>
        string Caminho { get; set; }
    }
}
