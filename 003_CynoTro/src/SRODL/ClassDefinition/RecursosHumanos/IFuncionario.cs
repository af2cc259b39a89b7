using System;

namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// An employee (a person working for the organisation in races).
    /// </summary>
    public interface IFuncionario : IPessoa, ICloneable
    {
        string NumeroFuncionario { get; set; }
        DateTime DataContratacao { get; set; }
    }
}
