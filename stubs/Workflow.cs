// Stand-in for Windows Workflow Foundation 3 (System.Workflow.*). .NET 10 has no System.Workflow,
// and Mono's assemblies of that name are empty, so this holds only what the rule classes use: an
// activity tree that a host runs in order with SequentialWorkflowActivity.Run. No runtime,
// persistence or threads.
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel.Serialization
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class WorkflowMarkupSourceAttribute : Attribute
	{
		public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
		{
		}
	}
}

namespace System.Workflow.ComponentModel
{
	public class Activity
	{
		public string Name { get; set; }

		internal virtual void Execute()
		{
		}
	}
}

namespace System.Workflow.ComponentModel.Compiler
{
	// Imported by the rule classes, nothing in it used.
	internal class Placeholder
	{
	}
}

namespace System.Workflow.ComponentModel.Design
{
	// Imported by the rule classes, nothing in it used.
	internal class Placeholder
	{
	}
}

namespace System.Workflow.Activities.Rules
{
	// Imported by the rule classes, nothing in it used.
	internal class Placeholder
	{
	}
}

namespace System.Workflow.Activities
{
	using System.Workflow.ComponentModel;

	public class CodeActivity : Activity
	{
		public event EventHandler ExecuteCode;

		internal override void Execute()
		{
			if (this.ExecuteCode != null)
				this.ExecuteCode(this, EventArgs.Empty);
		}
	}

	public class SequentialWorkflowActivity : Activity
	{
		public SequentialWorkflowActivity()
		{
			this.Activities = new List<Activity>();
		}

		public IList<Activity> Activities { get; private set; }

		protected bool CanModifyActivities { get; set; }

		/// <summary>
		/// Runs the workflow as a host would: each child activity in order.
		/// </summary>
		public void Run()
		{
			foreach (Activity activity in this.Activities)
				activity.Execute();
		}
	}
}
