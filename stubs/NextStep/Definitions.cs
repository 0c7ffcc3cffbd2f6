// Stand-in for the NextStep library (NextStep.dll): the nib interfaces that forms and factories implement.
using System.Collections;
using System.Windows.Forms;

namespace NextStep.Definitions
{
    /// <summary>A form that serves as a nib: it can be shut down, run modally and asked for its objects.</summary>
    public interface INibCode
    {
        /// <summary>Closes the form as part of shutting the application down.</summary>
        void ShutDown();
        /// <summary>Shows the form modally.</summary>
        DialogResult DisplayModal();
        /// <summary>The form's own main menu, or null.</summary>
        MainMenu GetMainMenu();
        /// <summary>The controller objects the nib owns.</summary>
        ArrayList GetAllFreezeDriedObjects();
    }

    /// <summary>Marks a nib form that can also be shown as a sheet.</summary>
    public interface INibCodeSheet
    {
    }

    /// <summary>How a nib form lives.</summary>
    public class FormInfo
    {
        /// <summary>True when the form is kept for the life of the application.</summary>
        public bool IsAlwaysAlive;
    }

    /// <summary>Makes the form (nib) that belongs to a window controller.</summary>
    public interface IClassFactory
    {
        /// <summary>Returns the form for <paramref name="controller"/>.</summary>
        Form formForController(NSWindowController controller);
    }
}
