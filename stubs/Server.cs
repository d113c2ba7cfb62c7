// Stand-in for the workflow server's types that the rule classes and wrappers use. The server
// can't be had here, so these are plain holders of what the server would hand in and read back;
// a host (example/, the tests) creates them, runs a rule and reads them afterwards.
using System.Collections.Generic;
using System.Workflow.Activities;

namespace SourceCode.Workflow.Common.Extenders
{
	public class WorkflowContext : SequentialWorkflowActivity
	{
		public string[] LockedActivities { get; set; }
	}

	/// <summary>
	/// The server hands a rule its context wrapper through this property before running it.
	/// </summary>
	public interface IWorkflowContext<T>
	{
		T K2 { get; set; }
	}
}

namespace SourceCode.Hosting.Server.Interfaces
{
	// Imported by the rule classes, nothing in it used.
	internal class Placeholder
	{
	}
}

namespace SourceCode.KO
{
	public class ProcessInstance
	{
	}

	public class StringTable
	{
	}

	public class ActivityInstanceDestination
	{
	}

	public class Event
	{
	}

	public class LineInstance
	{
	}

	public class ActivityInstance
	{
		public bool SlotInstance { get; set; }
	}

	public enum DestinationType
	{
		User,
		Worklist
	}

	/// <summary>
	/// The destinations of an activity, each a type and a name, in the order they were added.
	/// </summary>
	public class Destinations : List<KeyValuePair<DestinationType, string>>
	{
		public void Add(DestinationType type, string name)
		{
			this.Add(new KeyValuePair<DestinationType, string>(type, name));
		}
	}

	public class DestinationRuleContext
	{
		public DestinationRuleContext()
		{
			this.ActivityInstance = new ActivityInstance();
			this.Destinations = new Destinations();
		}

		public ProcessInstance ProcessInstance { get; set; }

		public StringTable StringTable { get; set; }

		public ActivityInstance ActivityInstance { get; set; }

		public int Slots { get; set; }

		public string[] SlotInstanceData { get; set; }

		public bool DynamicQueues { get; set; }

		public bool SingleInstance { get; set; }

		public Destinations Destinations { get; set; }

		public bool ResolveQueuesToUsers { get; set; }
	}

	public class LineRuleContext
	{
		public ProcessInstance ProcessInstance { get; set; }

		public StringTable StringTable { get; set; }

		public bool LineRule { get; set; }

		public LineInstance LineInstance { get; set; }
	}

	public class ServerEventContext
	{
		public ServerEventContext()
		{
			this.GotoActivities = new List<string>();
			this.ExpiredActivities = new List<string>();
		}

		public ProcessInstance ProcessInstance { get; set; }

		public StringTable StringTable { get; set; }

		public string SerialNumber { get; set; }

		public ActivityInstanceDestination ActivityInstanceDestination { get; set; }

		public bool Synchronous { get; set; }

		public bool VerifyCredentials { get; set; }

		public Event Event { get; set; }

		/// <summary>
		/// The names given to GotoActivity, in order.
		/// </summary>
		public List<string> GotoActivities { get; private set; }

		/// <summary>
		/// The names given to ExpireActivity, in order.
		/// </summary>
		public List<string> ExpiredActivities { get; private set; }

		public void GotoActivity(string name)
		{
			this.GotoActivities.Add(name);
		}

		public void ExpireActivity(string name)
		{
			this.ExpiredActivities.Add(name);
		}
	}
}
