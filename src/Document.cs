using System.Collections;

namespace TelnoNo.UI
{
	/// <summary>
	/// A document as the main form's CreateDocument makes it: a number and the list of its
	/// windows.
	/// </summary>
	public class Document
	{
		public int _docID;
		public ArrayList _docUIList = new ArrayList();

		public Document(MainForm parentWindow)
		{
			_docID = MainForm._documentCount + 1;
		}
	}
}
