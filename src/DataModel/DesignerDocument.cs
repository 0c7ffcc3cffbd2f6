using System.IO;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>A design document: its DesignerDocumentData, read from and written to a design file.</summary>
	public class DesignerDocument : NSDocument
	{
		DesignerDocumentData data = new DesignerDocumentData();

		public DesignerDocumentData documentData() { return data; }

		public override void makeWindowControllers()
		{
			addWindowController(new DesignerDocumentWindowController());
		}

		/// <summary>Reads the design; false when the file holds no design.</summary>
		public override bool readFromFile(string fileName, string docType)
		{
			try
			{
				using (FileStream stream = File.OpenRead(fileName))
					data = DesignerDocumentData.read(stream);
				return true;
			}
			catch (InvalidDataException)
			{
				return false;
			}
		}

		public override bool writeToFile(string fileName, string docType)
		{
			using (FileStream stream = File.Create(fileName))
				data.write(stream);
			return true;
		}
	}
}
