// Stand-in for the NextStep library (NextStep.dll): objects, selectors, strings, notifications, undo and formatters.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace NextStep
{
    /// <summary>An action method: receives the control or menu item that sent it.</summary>
    public delegate void IBActionEvent(object sender);

    /// <summary>A notification handler.</summary>
    public delegate void NotificationEvent(NSNotification aNotification);

    #region NSObject, SEL, NSString

    /// <summary>Root object. Selectors name methods: "name:" is name(sender), "a:b:c:" is a_b_c with three arguments.</summary>
    public class NSObject
    {
        /// <summary>A name for logs.</summary>
        public string debug_id;

        /// <summary>Finishes initialising; returns the object.</summary>
        public virtual NSObject init()
        {
            return this;
        }

        /// <summary>The public method (instance or static) of <paramref name="target"/> that the selector names, or null.</summary>
        public static MethodInfo methodForSelector(object target, string selector)
        {
            return findMethod(target, selector, null);
        }

        /// <summary>Calls the method the selector names on <paramref name="target"/> with <paramref name="args"/>; returns its result.</summary>
        public static object performSelector(object target, string selector, params object[] args)
        {
            int count;
            methodName(selector, out count);
            if (args == null)
                args = new object[count];
            MethodInfo m = findMethod(target, selector, args) ?? findMethod(target, selector, null);
            if (m == null)
                throw new MissingMethodException((target == null ? "null" : target.GetType().FullName) + " does not respond to " + selector);
            try
            {
                return m.Invoke(m.IsStatic ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Method name and argument count for a selector.</summary>
        internal static string methodName(string selector, out int count)
        {
            count = 0;
            foreach (char c in selector)
                if (c == ':')
                    count++;
            return selector.TrimEnd(':').Replace(':', '_');
        }

        /// <summary>Finds the method; with <paramref name="args"/> only one that accepts them. The most derived declaration wins.</summary>
        internal static MethodInfo findMethod(object target, string selector, object[] args)
        {
            if (target == null || string.IsNullOrEmpty(selector))
                return null;
            int count;
            string name = methodName(selector, out count);
            MethodInfo best = null;
            int bestDepth = -1;
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (m.Name != name || m.IsGenericMethodDefinition)
                    continue;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length != count || (args != null && !accepts(ps, args)))
                    continue;
                int depth = 0;
                for (Type t = m.DeclaringType; t != null; t = t.BaseType)
                    depth++;
                if (depth > bestDepth)
                {
                    best = m;
                    bestDepth = depth;
                }
            }
            return best;
        }

        static bool accepts(ParameterInfo[] ps, object[] args)
        {
            if (ps.Length != args.Length)
                return false;
            for (int i = 0; i < ps.Length; i++)
            {
                Type t = ps[i].ParameterType;
                if (args[i] == null ? (t.IsValueType && Nullable.GetUnderlyingType(t) == null) : !t.IsInstanceOfType(args[i]))
                    return false;
            }
            return true;
        }
    }

    /// <summary>A selector: the name of an action method.</summary>
    public class SEL
    {
        /// <summary>The selector text, e.g. "openDocument:".</summary>
        public string name;

        /// <summary>Makes a selector with the given name.</summary>
        public SEL(string name)
        {
            this.name = name;
        }
    }

    /// <summary>A string object.</summary>
    public class NSString : NSObject
    {
        /// <summary>The text.</summary>
        public string value;

        /// <summary>Wraps a string.</summary>
        public static explicit operator NSString(string s)
        {
            return new NSString { value = s };
        }

        /// <summary>The text.</summary>
        public override string ToString()
        {
            return value ?? "";
        }
    }

    #endregion

    #region Notifications

    /// <summary>A named notification from an object.</summary>
    public class NSNotification : NSObject
    {
        readonly string _name;

        /// <summary>Makes a notification called <paramref name="name"/>.</summary>
        public NSNotification(string name)
        {
            _name = name;
        }

        /// <summary>The notification's name.</summary>
        public string name()
        {
            return _name;
        }
    }

    /// <summary>Delivers posted notifications to the observers registered for them.</summary>
    public class NSNotificationCenter
    {
        static readonly NSNotificationCenter _default = new NSNotificationCenter();
        readonly ArrayList _entries = new ArrayList();

        class Entry
        {
            public object observer;
            public NotificationEvent handler;
            public string name;
            public object anObject;
        }

        /// <summary>The application's notification center.</summary>
        public static NSNotificationCenter defaultCenter()
        {
            return _default;
        }

        /// <summary>Calls <paramref name="handler"/> for notifications called <paramref name="name"/> (null: any) from <paramref name="anObject"/> (null: any sender).</summary>
        public void addObserver(object observer, NotificationEvent handler, string name, object anObject)
        {
            if (handler != null)
                _entries.Add(new Entry { observer = observer, handler = handler, name = name, anObject = anObject });
        }

        /// <summary>Posts a notification to every matching observer.</summary>
        public void postNotificationName(string name, object anObject)
        {
            NSNotification n = new NSNotification(name);
            foreach (Entry e in new ArrayList(_entries))
                if ((e.name == null || e.name == name) && (e.anObject == null || e.anObject == anObject))
                    e.handler(n);
        }
    }

    #endregion

    #region Constants, functions, toolbar image info

    /// <summary>Names used by the framework.</summary>
    public static class Constants_NS
    {
        public const string NSToolbarPrintItemIdentifier = "NSToolbarPrintItem";
        public const string CustomNSWindowCloseNoLicenseNotification = "CustomNSWindowCloseNoLicenseNotification";
        public const string NSApplicationDidFinishLaunchingNotification = "NSApplicationDidFinishLaunchingNotification";
        public const string NSOutlineViewSelectionDidChangeNotification = "NSOutlineViewSelectionDidChangeNotification";
    }

    /// <summary>Framework functions.</summary>
    public static class Methods_NS
    {
        /// <summary>Writes the message to the console.</summary>
        public static void NSLog(NSString message)
        {
            Console.WriteLine(message == null ? "" : message.ToString());
        }
    }

    /// <summary>Images and tool tips of a two-state toolbar button.</summary>
    public struct ToolbarImageInfo
    {
        public int imageIndexOn;
        public string toolTipImageOn;
        public int imageIndexOff;
        public string toolTipImageOff;
    }

    #endregion

    /// <summary>An object on the responder chain.</summary>
    public class NSResponder : NSObject
    {
    }

    #region NSUndoManager

    /// <summary>Records undo actions as selectors to perform; undoing records the redo.</summary>
    public class NSUndoManager : NSObject
    {
        class Step
        {
            public object target;
            public string selector;
            public object arg;
        }

        readonly Stack _undo = new Stack();
        readonly Stack _redo = new Stack();
        bool _undoing, _redoing;

        /// <summary>Told of each change: 0 done, 1 undone (an owning document counts them).</summary>
        internal Action<int> changed;

        /// <summary>Records that undoing means performing <paramref name="selector"/> on <paramref name="target"/> with <paramref name="arg"/>.</summary>
        public void registerUndoWithTarget(object target, string selector, object arg)
        {
            Step s = new Step { target = target, selector = selector, arg = arg };
            if (_undoing)
            {
                _redo.Push(s);
                return;
            }
            _undo.Push(s);
            if (!_redoing)
            {
                _redo.Clear();
                if (changed != null)
                    changed(0);
            }
        }

        /// <summary>Performs the last undo action.</summary>
        public void undo()
        {
            if (_undo.Count == 0)
                return;
            Step s = (Step)_undo.Pop();
            _undoing = true;
            try { performSelector(s.target, s.selector, new object[] { s.arg }); }
            finally { _undoing = false; }
            if (changed != null)
                changed(1);
        }

        /// <summary>Performs the last redo action.</summary>
        public void redo()
        {
            if (_redo.Count == 0)
                return;
            Step s = (Step)_redo.Pop();
            _redoing = true;
            try { performSelector(s.target, s.selector, new object[] { s.arg }); }
            finally { _redoing = false; }
            if (changed != null)
                changed(0);
        }

        /// <summary>True when there is something to undo.</summary>
        public bool canUndo()
        {
            return _undo.Count > 0;
        }

        /// <summary>True when there is something to redo.</summary>
        public bool canRedo()
        {
            return _redo.Count > 0;
        }

        /// <summary>Forgets every undo and redo action.</summary>
        public void removeAllActions()
        {
            _undo.Clear();
            _redo.Clear();
        }
    }

    #endregion

    #region Formatters

    /// <summary>Turns values into text and back. The base passes text through unchanged.</summary>
    public class NSFormatter : NSObject
    {
        /// <summary>The text shown for <paramref name="value"/>.</summary>
        public virtual string stringForObjectValue(object value)
        {
            return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Reads <paramref name="text"/>; false (with <paramref name="error"/>) when it is refused.</summary>
        public virtual bool getObjectValue(out object value, string text, out string error)
        {
            value = text;
            error = null;
            return true;
        }
    }

    /// <summary>Formats numbers with .NET custom formats and refuses text that is not a number in minimum..maximum.</summary>
    public class NSNumberFormatter : NSFormatter
    {
        /// <summary>Smallest value taken (NaN: none).</summary>
        public double minimum = double.NaN;
        /// <summary>Largest value taken (NaN: none).</summary>
        public double maximum = double.NaN;
        /// <summary>Format of positive numbers, e.g. "0.0".</summary>
        public NSString positiveFormat;
        /// <summary>Format of negative numbers, e.g. "-0.0".</summary>
        public NSString negativeFormat;

        /// <summary>The number formatted by positiveFormat/negativeFormat; other values as text.</summary>
        public override string stringForObjectValue(object value)
        {
            double d;
            if (!toDouble(value, out d))
                return base.stringForObjectValue(value);
            string pos = positiveFormat == null ? null : positiveFormat.ToString();
            string neg = negativeFormat == null ? null : negativeFormat.ToString();
            string format = string.IsNullOrEmpty(pos) ? "G" : string.IsNullOrEmpty(neg) ? pos : pos + ";" + neg;
            return d.ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>Reads a number (boxed double); refuses text that is not one or lies outside minimum..maximum.</summary>
        public override bool getObjectValue(out object value, string text, out string error)
        {
            value = null;
            double d;
            if (!double.TryParse((text ?? "").Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out d))
            {
                error = "\"" + text + "\" is not a number.";
                return false;
            }
            if (!double.IsNaN(minimum) && d < minimum)
            {
                error = "The value must be at least " + minimum.ToString(CultureInfo.CurrentCulture) + ".";
                return false;
            }
            if (!double.IsNaN(maximum) && d > maximum)
            {
                error = "The value must be at most " + maximum.ToString(CultureInfo.CurrentCulture) + ".";
                return false;
            }
            value = d;
            error = null;
            return true;
        }

        static bool toDouble(object value, out double d)
        {
            d = 0;
            if (value == null || value is bool)
                return false;
            if (value is string || value is NSString)
                return double.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out d);
            if (!(value is IConvertible))
                return false;
            try
            {
                d = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                return true;
            }
            catch (InvalidCastException) { return false; }
        }
    }

    #endregion
}
