/*
 * When its single code activity runs, this workflow context fills in either slot data or
 * destinations on the K2 context. For a slot instance it works out the slot count and per-slot
 * data from configuration. Otherwise it walks each numbered destination set and adds users and
 * worklist queues for sets whose rule result is true. Per-set values are read through reflection,
 * using property names that end in the 1-based set number. K2 must be assigned before execution,
 * because the handler dereferences it with no null check.
 */
using System.Configuration;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using SourceCode.Hosting.Server.Interfaces;
using SourceCode.KO;
using SourceCode.Workflow.Common.Extenders;
namespace ExtenderProject_09055ac528ac452ab30ed23e3a6f8b76 {
    [WorkflowMarkupSourceAttribute("C:\\Documents and Settings\\Administrator\\My Documents\\Visual Studio 2005\\Proje" +
        "cts\\K2 LookUp\\K2 LookUp\\ExtenderProjects\\CSWinWF-09055ac528ac452ab30ed23e3a6f8b76\\DestinationRule_ea" +
        "3d63566753465cacd58a680ad4d8fb.xoml", "AD9F99D0363EE205A4C6504762116C23")]
    public class DestinationRule_ea3d63566753465cacd58a680ad4d8fb : WorkflowContext, IWorkflowContext<Project_09055ac528ac452ab30ed23e3a6f8b76.DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb> {
        
        /// <summary>
        /// Backing field for K2. While it is null, the ExecuteCode handler throws a
        /// NullReferenceException.
        /// </summary>
        private Project_09055ac528ac452ab30ed23e3a6f8b76.DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb _k2;
        private CodeActivity DestinationRule;
        public Project_09055ac528ac452ab30ed23e3a6f8b76.DestinationRuleContext_ea3d63566753465cacd58a680ad4d8fb K2 {
            get {
                return this._k2;
            }
            set {
                this._k2 = value;
            }
        }
        private void DestinationRule_ExecuteCode(object sender, System.EventArgs e) {



            if (K2.ActivityInstance.SlotInstance)
            {
                int slotCount = 0;
                string[] slotData = null;
                // With dynamic slots the configured instance data is used as-is, so the slot count
                // always equals its length.
                if (K2.Configuration.DynamicSlots)
                {
                    slotCount = K2.Configuration.SlotInstanceData.Length;
                    slotData = K2.Configuration.SlotInstanceData;
                }
                else
                {
                    // With fixed slots every slot gets the first configured entry, or an empty
                    // string when there is none. For example, Slots=3 with SlotInstanceData
                    // {"a","b"} gives {"a","a","a"}, and "b" is ignored.
                    slotCount = K2.Configuration.Slots;
                    slotData = new string[slotCount];

                    string first = string.Empty;

                    if (K2.Configuration.SlotInstanceData.Length > 0)
                        first = K2.Configuration.SlotInstanceData[0];

                    for (int i = 0; i < slotCount; i++)
                        slotData[i] = first;
                }

                K2.Slots = slotCount;
                K2.SlotInstanceData = slotData;
            }
            else
            {
                // Set numbers in property names start at 1, so loop index i maps to suffix i+1.
                // SetCount=2 checks DestinationSetRuleResult1 and DestinationSetRuleResult2.
                for (int i = 0, setCount = K2.Configuration.SetCount; i < setCount; i++)
                {
                    if (GetRuleResult(i + 1))
                    {
                        AddUsers(i + 1);
                        AddQueues(i + 1);
                    }
                }
            }




        }
        /// <summary>
        /// A missing property or getter returns true, so a set with no rule counts as passing. A
        /// null value goes through Convert.ToBoolean and becomes false.
        /// </summary>
        private bool GetRuleResult(int setIdx) {
            string propertyName = string.Format ("DestinationSetRuleResult{0}", setIdx);
            System.Reflection.PropertyInfo property = this.K2.Configuration.GetType().GetProperty(propertyName);
            if (property == null)
                return true;

            System.Reflection.MethodInfo method = property.GetGetMethod ();
            if (method == null)
                return true;

            object result = method.Invoke (this.K2.Configuration, null);
            return System.Convert.ToBoolean (result);
        }

        /// <summary>
        /// Adds each element of DestinationSetDestinations{setIdx} as a User destination. A missing
        /// property, a missing getter or a non-array value adds nothing. The foreach casts each
        /// element to string, so a non-string element throws InvalidCastException.
        /// </summary>
        private void AddUsers(int setIdx) {
            System.Array validDestinations = null;
            string propertyName = string.Format ("DestinationSetDestinations{0}", setIdx);
            System.Reflection.PropertyInfo property = this.K2.Configuration.GetType().GetProperty(propertyName);
            if (property == null)
                return;

            System.Reflection.MethodInfo method = property.GetGetMethod ();
            if (method == null)
                return;

            object result = method.Invoke (this.K2.Configuration, null);
            validDestinations = result as System.Array;
            if (validDestinations == null)
                return;

            foreach (string user in validDestinations)
                this.K2.Destinations.Add (DestinationType.User, user);
        }

        /// <summary>
        /// Works the same way as AddUsers, but reads DestinationSetDestinationQueues{setIdx} and
        /// adds each entry as a Worklist destination.
        /// </summary>
        private void AddQueues(int setIdx) {
            System.Array validDestinationQueues = null;
            string propertyName = string.Format ("DestinationSetDestinationQueues{0}", setIdx);
            System.Reflection.PropertyInfo property = this.K2.Configuration.GetType().GetProperty(propertyName);
            if (property == null)
                return;

            System.Reflection.MethodInfo method = property.GetGetMethod ();
            if (method == null)
                return;

            object result = method.Invoke (this.K2.Configuration, null);
            validDestinationQueues = result as System.Array;
            if (validDestinationQueues == null)
                return;

            foreach (string queue in validDestinationQueues)
                this.K2.Destinations.Add (DestinationType.Worklist, queue);
        }
        public DestinationRule_ea3d63566753465cacd58a680ad4d8fb () {
            this.InitializeComponent();
        }
        /// <summary>
        /// CanModifyActivities must be true while the child activity is added, and it is set back
        /// to false afterwards. The ExecuteCode hookup is what routes execution to the handler.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            this.DestinationRule = new CodeActivity();
            this.DestinationRule.Name = "DestinationRule";
            this.DestinationRule.ExecuteCode += new System.EventHandler(this.DestinationRule_ExecuteCode);
            this.Activities.Add(this.DestinationRule);
            this.LockedActivities = new string[0];
            this.Name = "DestinationRule_ea3d63566753465cacd58a680ad4d8fb";
            this.CanModifyActivities = false;
        }
    }
}
