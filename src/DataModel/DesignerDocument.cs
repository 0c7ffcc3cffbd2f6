using System;
using System.IO;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>A design document: its DesignerDocumentData, read from and written to a design file.</summary>
	public partial class DesignerDocument : NSDocument
	{
		DesignerDocumentData data = new DesignerDocumentData();

		public DesignerDocumentData documentData() { return data; }

		public override void makeWindowControllers()
		{
			addWindowController(new DesignerDocumentWindowController());
		}

		/// <summary>Open a Copy, Clone the Design View: one more window on this design.</summary>
		public void sameDocument(object sender)
		{
			DesignerDocumentWindowController controller = new DesignerDocumentWindowController();
			addWindowController(controller);
			controller.showWindow(sender);
		}

		/// <summary>Reads the design; false when the file holds no design.</summary>
		public override bool readFromFile(string fileName, string docType)
		{
			try
			{
				using (FileStream stream = File.OpenRead(fileName))
					data = DesignerDocumentData.read(stream);
			}
			catch (InvalidDataException)
			{
				return false;
			}
			designReplaced();
			return true;
		}

		public override bool writeToFile(string fileName, string docType)
		{
			using (FileStream stream = File.Create(fileName))
				data.write(stream);
			return true;
		}

		#region changes
		/// <summary>
		/// Makes a change to the design that Undo takes back: the design as it was is kept for
		/// undo, then every window of the design shows the change.
		/// </summary>
		public void change(Action edit)
		{
			DesignerDocumentData before = data.copy();
			edit();
			undoManager().registerUndoWithTarget(this, "restoreData:", before);
			designChanged();
		}

		/// <summary>Puts back a former state of the design (undo and redo), keeping the present one for the way back.</summary>
		public void restoreData(object former)
		{
			undoManager().registerUndoWithTarget(this, "restoreData:", data);
			data = (DesignerDocumentData)former;
			designReplaced();
		}

		/// <summary>A setting of the design changed: it counts as an edit and the windows show it.</summary>
		public void settingsChanged()
		{
			updateChangeCount(0);
			designChanged();
		}

		/// <summary>The objects were replaced by others (read, undone): selections are cleared and the windows redrawn.</summary>
		void designReplaced()
		{
			foreach (NSWindowController wc in windowControllers())
				((DesignerDocumentWindowController)wc).selection.Clear();
			designChanged();
		}

		/// <summary>Every window of the design shows the design again.</summary>
		public void designChanged()
		{
			foreach (NSWindowController wc in windowControllers())
				((DesignerDocumentWindowController)wc).refresh();
		}
		#endregion
	}
}
