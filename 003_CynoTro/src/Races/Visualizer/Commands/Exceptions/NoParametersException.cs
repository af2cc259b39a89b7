/*
 * Exception for a command given no parameters, with a default message.
 */
using System;

namespace CynoTro.Races.Visualizer.Commands.Exceptions
{
	public class NoParametersException:Exception
	{
		/// <summary>
		/// Chains to the message constructor with that default.
		/// </summary>
		public NoParametersException():this("No command parameters found.")
		{
		}

		public NoParametersException(string message):base(message)
		{
		
		}
	}
}
