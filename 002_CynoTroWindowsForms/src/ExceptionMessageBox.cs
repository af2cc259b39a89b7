using System;
using System.Windows.Forms;

namespace CynoTro.Windows.Forms
{
	/// <summary>
	/// class that supports displaying a message box
	/// </summary>
	public static class ExceptionMessageBox
	{
		/// <summary>
		/// Displays the specified exception using the <paramref name="text"/> for the user message
		/// </summary>
		/// <param name="text">The message to display to the user</param>
		/// <param name="exception"></param>
		public static void Show(string text, Exception exception)
		{
			// Overloads without a caption pass an empty caption, which passes the null check
			// below.
			Show(null, text, "", exception);
		}

		/// <summary>
		/// Displays the specified exception using the specified, <paramref name="text"/>, and parent window
		/// </summary>
		/// <param name="owner">The window to set as the parent form of the exception details dialog box, <see cref="ExceptionMessageBoxForm"/></param>
		/// <param name="text">The message to display to the user</param>
		/// <param name="exception">The <see cref="Exception"/> to be displayed</param>
		public static void Show(IWin32Window owner, string text, Exception exception)
		{
			Show(owner, text, "", exception);
		}

		/// <summary>
		/// Displays the specified, <paramref name="exception"/>, and user <paramref name="text"/> to the user
		/// </summary>
		/// <param name="text">The message to display to the user</param>
		/// <param name="caption">The caption for the <paramref name="caption"/>. The window 
		/// tag for the <see cref="ExceptionMessageBoxForm"/></param>
		/// <param name="exception">The <see cref="Exception"/> to be displayed</param>
		public static void Show(string text, string caption, Exception exception)
		{
			Show(null, text, caption, exception);
		}

		/// <summary>
		/// Displays the specified <paramref name="exception"/> and user <paramref name="text"/> to the
		/// user using the specified parent window, <paramref name="owner"/>, <paramref name="caption"/>, 
		/// <paramref name="exception"/>, and <paramref name="text"/>
		/// </summary>
		/// <param name="owner">The window to set as the parent form of the</param>
		/// <param name="text">The message to display to the user</param>
		/// <param name="caption">The caption for the <paramref name="caption"/>. The window 
		/// tag for the <see cref="ExceptionMessageBoxForm"/></param>
		/// <param name="exception">The <see cref="Exception"/> to be displayed</param>
		public static void Show(IWin32Window owner, string text, string caption, Exception exception)
		{
			// All three arguments are required; owner alone may be null, in which case the dialog
			// has no explicit owner.
			if (text == null)
			{
				throw new ArgumentNullException("text");
			}
			if (caption == null)
			{
				throw new ArgumentNullException("caption");
			}
			if (exception == null)
			{
				throw new ArgumentNullException("exception");
			}

			// Mono: asked for on a worker thread, the dialog is shown on the UI thread (see LoadForm.MessageBox).
			LoadForm.OnUIThread(() =>
			{
				// The form is disposed when the modal dialog closes, so it cannot be reused after this
				// call.
				using (var exceptionMessageBoxForm = new ExceptionMessageBoxForm())
				{
					exceptionMessageBoxForm.Text = caption;
					exceptionMessageBoxForm.Message = text;
					exceptionMessageBoxForm.ThrownException = exception;
					return exceptionMessageBoxForm.ShowDialog(owner);
				}
			});
		}
	}
}
