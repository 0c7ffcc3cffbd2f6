using System;

namespace TelnoNo.UI
{
	/// <summary>
	/// An exception that, anywhere in an unhandled exception's chain, has it only logged instead
	/// of shown in the error dialog.
	/// </summary>
	public class IgnoreSpecialException : Exception
	{
	}
}
