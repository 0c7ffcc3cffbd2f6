// Stand-in for the NextStep library (NextStep.dll): Cocoa's document and document controller with Windows Forms dialogs.
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace NextStep
{
    #region NSDocument

    /// <summary>A document: a file, its edited state, undo and windows. Subclasses read and write the file and make the window controllers.</summary>
    public class NSDocument : NSResponder
    {
        string _fileName;
        internal string _fileType;
        int _untitledNumber;
        int _changeCount;
        bool _closeApproved, _closing;
        readonly ArrayList _windowControllers = new ArrayList();
        NSUndoManager _undoManager;

        #region name and state

        /// <summary>The full path of the document's file, or null.</summary>
        public string fileName()
        {
            return _fileName;
        }

        /// <summary>Sets the file (stored as a full path) and retitles the windows.</summary>
        public void setFileName(string fileName)
        {
            _fileName = string.IsNullOrEmpty(fileName) ? null : Path.GetFullPath(fileName);
            foreach (NSWindowController wc in windowControllers())
                wc.synchronizeWindowTitleWithDocumentName();
        }

        /// <summary>The file name without folder and extension, else "Untitled N".</summary>
        public virtual string displayName()
        {
            if (_fileName != null)
                return Path.GetFileNameWithoutExtension(_fileName);
            if (_untitledNumber == 0)
                _untitledNumber = NSDocumentController.sharedDocumentController().nextUntitledNumber();
            return "Untitled " + _untitledNumber;
        }

        /// <summary>True when there are unsaved changes.</summary>
        public bool isDocumentEdited()
        {
            return _changeCount != 0;
        }

        /// <summary>Counts a change: 0 done, 1 undone, 2 cleared (saved or reverted); others count as done.</summary>
        public void updateChangeCount(int change)
        {
            if (change == 2)
                _changeCount = 0;
            else if (change == 1)
                _changeCount--;
            else
                _changeCount++;
            _closeApproved = false;
            foreach (NSWindowController wc in windowControllers())
                wc.synchronizeWindowTitleWithDocumentName();
        }

        /// <summary>The document's undo manager; its undos and redos update the change count.</summary>
        public NSUndoManager undoManager()
        {
            if (_undoManager == null)
                _undoManager = new NSUndoManager { changed = updateChangeCount };
            return _undoManager;
        }

        #endregion

        #region window controllers

        /// <summary>The document's window controllers.</summary>
        public ArrayList windowControllers()
        {
            return new ArrayList(_windowControllers);
        }

        /// <summary>Adds a window controller and makes this its document.</summary>
        public void addWindowController(NSWindowController controller)
        {
            if (controller == null)
                return;
            if (!_windowControllers.Contains(controller))
                _windowControllers.Add(controller);
            if (controller.document() != this)
                controller.setDocument(this);
        }

        /// <summary>Removes a window controller.</summary>
        public void removeWindowController(NSWindowController controller)
        {
            _windowControllers.Remove(controller);
        }

        /// <summary>Override to make the document's window controllers (addWindowController).</summary>
        public virtual void makeWindowControllers()
        {
        }

        /// <summary>Shows every window of the document.</summary>
        public void showWindows()
        {
            foreach (NSWindowController wc in windowControllers())
                wc.showWindow(this);
        }

        #endregion

        #region reading and writing

        /// <summary>Override to read the file; the base reads nothing and returns false.</summary>
        public virtual bool readFromFile(string fileName, string docType)
        {
            return false;
        }

        /// <summary>Override to write the file; the base writes nothing and returns false.</summary>
        public virtual bool writeToFile(string fileName, string docType)
        {
            return false;
        }

        /// <summary>Writes the document to <paramref name="file"/>; on failure says that it could not be saved and returns false.</summary>
        public bool write(string file, string type)
        {
            string error = null;
            bool ok;
            try { ok = writeToFile(file, type); }
            catch (Exception e)
            {
                ok = false;
                error = e.Message;
            }
            if (!ok)
                runAlert("The document \"" + displayName() + "\" could not be saved as \"" + Path.GetFileName(file) + "\"." + (error == null ? "" : "\n" + error), MessageBoxButtons.OK);
            return ok;
        }

        #endregion

        #region actions

        /// <summary>Saves to the document's file; without one, asks for a file (saveDocumentAs).</summary>
        public virtual void saveDocument(object sender)
        {
            if (_fileName == null)
                saveDocumentAs(sender);
            else if (write(_fileName, _fileType))
                updateChangeCount(2);
        }

        /// <summary>Asks for a file, writes to it and takes it as the document's file.</summary>
        public virtual void saveDocumentAs(object sender)
        {
            string file = runSavePanel(_fileName ?? displayName());
            if (file == null)
                return;
            string type = NSDocumentController.typeForFile(file) ?? _fileType;
            if (!write(file, type))
                return;
            _fileType = type;
            setFileName(file);
            updateChangeCount(2);
            NSDocumentController.sharedDocumentController().noteNewRecentDocument(this);
        }

        /// <summary>Asks for a file and writes a copy to it; the document keeps its file and edited state.</summary>
        public virtual void saveDocumentTo(object sender)
        {
            string file = runSavePanel(_fileName ?? displayName());
            if (file != null)
                write(file, NSDocumentController.typeForFile(file) ?? _fileType);
        }

        /// <summary>After asking, reads the file again, dropping unsaved changes and the undo history.</summary>
        public virtual void revertDocumentToSaved(object sender)
        {
            if (_fileName == null)
                return;
            if (runAlert("Do you want to revert to the most recently saved version of \"" + displayName() + "\"? Your current changes will be lost.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            string error = null;
            bool ok;
            try { ok = readFromFile(_fileName, _fileType); }
            catch (Exception e)
            {
                ok = false;
                error = e.Message;
            }
            if (!ok)
            {
                runAlert("The document \"" + displayName() + "\" could not be reverted." + (error == null ? "" : "\n" + error), MessageBoxButtons.OK);
                return;
            }
            updateChangeCount(2);
            undoManager().removeAllActions();
        }

        /// <summary>Undoes the last change.</summary>
        public virtual void undo(object sender)
        {
            undoManager().undo();
        }

        /// <summary>Redoes the last undone change.</summary>
        public virtual void redo(object sender)
        {
            undoManager().redo();
        }

        /// <summary>Prints through printShowingPrintPanel(true).</summary>
        public virtual void printDocument(object sender)
        {
            printShowingPrintPanel(true);
        }

        /// <summary>Override to print the document.</summary>
        public virtual void printShowingPrintPanel(bool showPanels)
        {
        }

        /// <summary>Override to run the page layout for the document.</summary>
        public virtual void runPageLayout(object sender)
        {
        }

        /// <summary>Revert needs a file and edits; undo/redo need something to undo/redo; the rest are enabled.</summary>
        public virtual bool validateMenuItem(NSMenuItem item)
        {
            switch (item == null ? null : item.selector)
            {
                case "revertDocumentToSaved:":
                    return _fileName != null && isDocumentEdited();
                case "undo:":
                    return undoManager().canUndo();
                case "redo:":
                    return undoManager().canRedo();
            }
            return true;
        }

        #endregion

        #region closing

        /// <summary>True when the document may close: an edited one asks to save (Yes saves, No discards, Cancel keeps it open).</summary>
        public bool canClose()
        {
            if (!isDocumentEdited() || _closeApproved)
                return true;
            DialogResult r = runAlert("Do you want to save the changes you made in the document \"" + displayName() + "\"?", MessageBoxButtons.YesNoCancel);
            if (r == DialogResult.Yes)
            {
                saveDocument(this);
                return _closeApproved = !isDocumentEdited();
            }
            return _closeApproved = r == DialogResult.No;
        }

        /// <summary>Closes the document's windows without asking and removes it from the document controller.</summary>
        public virtual void close()
        {
            if (_closing)
                return;
            _closing = true;
            foreach (NSWindowController wc in windowControllers())
                wc.close();
            _windowControllers.Clear();
            NSDocumentController.sharedDocumentController().removeDocument(this);
        }

        #endregion

        #region panels

        /// <summary>Asks for the file to save to (SaveFileDialog); null when cancelled.</summary>
        protected virtual string runSavePanel(string suggested)
        {
            if (NSPanelAnswers.savePanel != null)
                return NSPanelAnswers.savePanel(suggested);
            NSDocumentController dc = NSDocumentController.sharedDocumentController();
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = dc.fileFilter();
                dialog.DefaultExt = dc.defaultType() ?? "";
                dialog.FileName = Path.GetFileName(suggested ?? "");
                if (suggested != null && Path.IsPathRooted(suggested))
                    dialog.InitialDirectory = Path.GetDirectoryName(suggested);
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>Shows a message box with <paramref name="buttons"/>; returns the answer.</summary>
        protected virtual DialogResult runAlert(string message, MessageBoxButtons buttons)
        {
            if (NSPanelAnswers.alert != null)
                return NSPanelAnswers.alert(message, buttons);
            return MessageBox.Show(message, Application.ProductName, buttons, MessageBoxIcon.Warning);
        }

        #endregion
    }

    #endregion

    #region NSDocumentController

    /// <summary>Keeps the open documents and answers New, Open and Save All.</summary>
    public class NSDocumentController : NSResponder
    {
        static NSDocumentController _shared;
        readonly ArrayList _documents = new ArrayList();
        int _untitledCount;

        /// <summary>The application's document controller (a plain one if none was set).</summary>
        public static NSDocumentController sharedDocumentController()
        {
            return _shared ?? (_shared = new NSDocumentController());
        }

        /// <summary>Sets the application's document controller.</summary>
        public static void setSharedDocumentController(NSDocumentController controller)
        {
            _shared = controller;
        }

        /// <summary>The open documents.</summary>
        public ArrayList documents()
        {
            return new ArrayList(_documents);
        }

        /// <summary>Adds an open document.</summary>
        public void addDocument(NSDocument document)
        {
            if (document != null && !_documents.Contains(document))
                _documents.Add(document);
        }

        /// <summary>Removes a document.</summary>
        public void removeDocument(NSDocument document)
        {
            _documents.Remove(document);
        }

        /// <summary>Makes a new empty document; subclasses make their own document class.</summary>
        public virtual NSDocument makeUntitledDocumentOfType(string type)
        {
            NSDocument doc = (NSDocument)new NSDocument().init();
            doc._fileType = type;
            return doc;
        }

        /// <summary>Makes a document (makeUntitledDocumentOfType) and reads the file into it; null when it cannot be read.</summary>
        public virtual NSDocument makeDocumentWithContentsOfFile(string fileName, string type)
        {
            NSDocument doc = makeUntitledDocumentOfType(type);
            if (doc == null)
                return null;
            doc._fileType = type;
            doc.setFileName(fileName);
            return doc.readFromFile(doc.fileName(), type) ? doc : null;
        }

        /// <summary>Makes, adds and (if <paramref name="display"/>) shows a new document.</summary>
        public NSDocument openUntitledDocumentOfType(string type, bool display)
        {
            NSDocument doc = makeUntitledDocumentOfType(type);
            if (doc == null)
                return null;
            if (doc._fileType == null)
                doc._fileType = type;
            addDocument(doc);
            doc.makeWindowControllers();
            if (display)
                doc.showWindows();
            return doc;
        }

        /// <summary>Opens the file (or brings its open document forward); a file that cannot be read gives a message and null.</summary>
        public NSDocument openDocumentWithContentsOfFile(string fileName, bool display)
        {
            if (string.IsNullOrEmpty(fileName))
                return null;
            string full = Path.GetFullPath(fileName);
            StringComparison cmp = Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (NSDocument open in _documents)
            {
                if (string.Equals(open.fileName(), full, cmp))
                {
                    if (display)
                        open.showWindows();
                    return open;
                }
            }
            string type = typeForFile(full);
            NSDocument doc = null;
            string error = null;
            if (!File.Exists(full))
                error = "The file does not exist.";
            else
            {
                try { doc = makeDocumentWithContentsOfFile(full, type); }
                catch (Exception e) { error = e.Message; }
            }
            if (doc == null)
            {
                runAlert("The document \"" + Path.GetFileName(full) + "\" could not be opened." + (error == null ? "" : "\n" + error), MessageBoxButtons.OK);
                return null;
            }
            if (doc._fileType == null)
                doc._fileType = type;
            if (doc.fileName() == null)
                doc.setFileName(full);
            addDocument(doc);
            doc.makeWindowControllers();
            if (display)
                doc.showWindows();
            noteNewRecentDocument(doc);
            return doc;
        }

        #region actions

        /// <summary>Asks for files (OpenFileDialog with fileFilter()) and opens each.</summary>
        public virtual void openDocument(object sender)
        {
            string[] files = runOpenPanel();
            if (files != null)
                foreach (string file in files)
                    openDocumentWithContentsOfFile(file, true);
        }

        /// <summary>Saves every edited document.</summary>
        public virtual void saveAllDocuments(object sender)
        {
            foreach (NSDocument doc in documents())
                if (doc.isDocumentEdited())
                    doc.saveDocument(sender);
        }

        /// <summary>Called when a document is opened or saved under a new name; override to keep a recent list.</summary>
        public virtual void noteNewRecentDocument(NSDocument doc)
        {
        }

        /// <summary>The file dialog filter; the first pattern's extension is the default type.</summary>
        public virtual string fileFilter()
        {
            return "All files (*.*)|*.*";
        }

        #endregion

        #region panels and helpers

        /// <summary>Asks for files to open (OpenFileDialog); null when cancelled.</summary>
        protected virtual string[] runOpenPanel()
        {
            if (NSPanelAnswers.openPanel != null)
                return NSPanelAnswers.openPanel();
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = fileFilter();
                dialog.Multiselect = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : null;
            }
        }

        /// <summary>Shows a message box with <paramref name="buttons"/>; returns the answer.</summary>
        protected virtual DialogResult runAlert(string message, MessageBoxButtons buttons)
        {
            if (NSPanelAnswers.alert != null)
                return NSPanelAnswers.alert(message, buttons);
            return MessageBox.Show(message, Application.ProductName, buttons, MessageBoxIcon.Warning);
        }

        internal int nextUntitledNumber()
        {
            return ++_untitledCount;
        }

        /// <summary>Extension of the first pattern of fileFilter() ("*.tno" gives "tno"), or null.</summary>
        internal string defaultType()
        {
            string[] parts = (fileFilter() ?? "").Split('|');
            if (parts.Length < 2)
                return null;
            string pattern = parts[1].Split(';')[0].Trim();
            return pattern.Contains("*") && !pattern.EndsWith(".*") ? typeForFile(pattern) : null;
        }

        internal static string typeForFile(string file)
        {
            string ext = Path.GetExtension(file);
            return string.IsNullOrEmpty(ext) || ext == "." ? null : ext.Substring(1).ToLowerInvariant();
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Answers that stand in for the user at the file panels and alerts (a test sets them); while
    /// a field is null its WinForms dialog is shown.
    /// </summary>
    public static class NSPanelAnswers
    {
        public static Func<string, string> savePanel;
        public static Func<string[]> openPanel;
        public static Func<string, MessageBoxButtons, DialogResult> alert;
    }
}
