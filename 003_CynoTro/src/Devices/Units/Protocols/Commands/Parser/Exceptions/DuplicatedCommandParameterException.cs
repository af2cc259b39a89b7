/*
 * Exception that can carry the offending parameter, read back through Parameter; constructors
 * without a param argument leave it null.
 */
using System;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions
{
  public class DuplicatedCommandParameterException : Exception
  {
    private string pParam;

    public DuplicatedCommandParameterException()
      : base("Invalid parameter position.")
    {
    }

    public DuplicatedCommandParameterException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Chains to the parameterless constructor, so the message is the fixed default text, not the
    /// given parameter.
    /// </summary>
    public DuplicatedCommandParameterException(string param)
      : this()
    {
      this.pParam = param;
    }

    public DuplicatedCommandParameterException(string message, string param)
      : base(message)
    {
      this.pParam = param;
    }

    /// <summary>
    /// Routes through the (message, innerException) constructor before storing param.
    /// </summary>
    public DuplicatedCommandParameterException(string message, string param, Exception innerException)
      : this(message, innerException)
    {
      this.pParam = param;
    }

    public string Parameter
    {
      get
      {
        return this.pParam;
      }
    }
  }
}
