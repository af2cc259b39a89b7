using System.Collections;
using SRBL;
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRODL.Interfaces.RecursosHumanos
{
    /// <summary>
    /// Business logic of employees.
    /// </summary>
    public interface IBLFuncionario : IBLStructure
    {
        /// <summary>The employee, or null.</summary>
        IFuncionario GetFuncionarioByID(int funcionarioID);
    }
}
