using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Modem operating modes (read only).
    /// </summary>
    public interface IBLModoFuncionamento : SRBL.IBLStructure
    {
        /// <summary>The mode with the given id, or null.</summary>
        IModoFuncionamento GetModoFuncionamentoByID(int id);
    }
}
