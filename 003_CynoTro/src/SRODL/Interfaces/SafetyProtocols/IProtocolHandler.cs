using SRODL.ClassDefinition.Engine;
using SRODL.Interfaces.Engine;

namespace SRODL.Interfaces.SafetyProtocols
{
    /// <summary>
    /// A unit protocol (ProtocolFactory.Factory.SafetyVersions): turns a command of the protocol into the text sent to a unit,
    /// and decodes the lines units send.
    /// </summary>
    public interface IProtocolHandler
    {
        /// <summary>
        /// The text to send for a command string (IComando.CommandSTR) with its parameter values (already converted to
        /// int/long/float/double/string/DateTime; DateTimes in UTC) on the given channel.
        /// </summary>
        string Encode(string commandSTR, object[] parameters, OutputMode mode);

        /// <summary>The message in a line sent by a unit, or null when the line is not of this protocol.</summary>
        MensagemUnidade Decode(string linha);
    }
}
