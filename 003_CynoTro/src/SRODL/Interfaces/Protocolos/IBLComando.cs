/*
 * Declares the business-logic contract for protocol commands: lists per protocol or per command
 * type, a single lookup by command and protocol id, and an insert taking parameters.
 */
using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Enums;

namespace SRODL.Interfaces.Protocolos
{
    /// <summary>
    /// Business logic of the protocol commands.
    /// </summary>
    public interface IBLComando : SRBL.IBLStructure
    {
        ArrayList GetComandosByProtocolo(int protocoloID);
        ArrayList GetComandosByTipo(int protocoloID, TipoComandoEnum tipo);
        IComando GetComandoByID(int comandoID, int protocoloID);
        void InsertWithParameters(List<IParametro> parametros);
    }
}
