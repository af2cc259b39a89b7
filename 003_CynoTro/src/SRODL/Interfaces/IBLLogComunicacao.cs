using System;
using System.Collections;
using SRODL.ClassDefinition.Logs;
using SRODL.Enums;

namespace SRODL.Interfaces
{
    /// <summary>
    /// The communication log of a stage (rows written by the engine).
    /// </summary>
    public interface IBLLogComunicacao : SRBL.IBLStructure
    {
        /// <summary>The highest log id of a stage; 0 when none.</summary>
        int GetLastIDLogComunicacao(int provaID, int etapaID);
        /// <summary>The highest log id of a command type in a stage; 0 when none.</summary>
        int GetLastIDLogComunicacaoByTipo(int provaID, int etapaID, TipoComandoEnum tipo);
        /// <summary>Up to maxRows rows of a stage with id &gt;= fromID, by id.</summary>
        ArrayList GetLogComunicacaoByLastIDs(int provaID, int etapaID, int fromID, int maxRows);
        /// <summary>Up to maxRows rows of a command type of a stage with id &gt;= fromID, by id.</summary>
        ArrayList GetLogComunicacaoByTipo(int provaID, int etapaID, int fromID, int maxRows, TipoComandoEnum tipo);
    }
}
