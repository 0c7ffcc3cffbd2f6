using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>One angle box of the Rotate tab: angle, rise and run kept in step.</summary>
	public class Designer3DAngleController : NSObject
	{
	}

	/// <summary>The library of saved objects (the Library tab).</summary>
	public class DesignerSmartObjectsManager : NSObject
	{
	}

	/// <summary>The Repeat tab: makes repeaters of the selected object and restores them.</summary>
	public class DesignerRepeatController : NSObject
	{
	}

	/// <summary>The data source of the inspector's dimensions table (Name, Lock, Value).</summary>
	public class DesignerDimensionsController : NSObject
	{
		public NSTableView dimensionsView;
	}

	/// <summary>Reads and shows lengths in the current units for the dimensions table.</summary>
	public class DesignerAutoCompletionFormatter : NSFormatter
	{
	}
}
