using System;
using System.Text;

namespace TelnoNo.UI
{
	public static class ExtraMethods
	{
		/// <summary>
		/// Describes an exception and every inner exception in turn: type, message and stack
		/// trace of each.
		/// </summary>
		public static string GetErrorDescription(Exception ex)
		{
			if (ex == null)
				return "An unknown error occurred (no exception information).";
			StringBuilder text = new StringBuilder();
			for (Exception e = ex; e != null; e = e.InnerException)
			{
				if (e != ex)
					text.AppendLine("Caused by:");
				text.AppendLine(e.GetType().FullName + ": " + e.Message);
				if (e.StackTrace != null)
					text.AppendLine(e.StackTrace);
			}
			return text.ToString();
		}
	}
}
