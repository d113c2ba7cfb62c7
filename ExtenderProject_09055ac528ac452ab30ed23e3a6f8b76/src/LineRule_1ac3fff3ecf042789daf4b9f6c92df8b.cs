/*
 * When its single code activity runs, this workflow context copies the configured rule onto the K2
 * context's LineRule. The constructor builds the activity and connects it to the handler. K2 has
 * to be set before execution, since the handler reads K2.Configuration with no null check.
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
        "cts\\K2 LookUp\\K2 LookUp\\ExtenderProjects\\CSWinWF-09055ac528ac452ab30ed23e3a6f8b76\\LineRule_1ac3fff3ecf" +
        "042789daf4b9f6c92df8b.xoml", "E1CB27C02697260FE4F89E5975F78771")]
    public class LineRule_1ac3fff3ecf042789daf4b9f6c92df8b : WorkflowContext, IWorkflowContext<Project_09055ac528ac452ab30ed23e3a6f8b76.LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b> {
        
        private Project_09055ac528ac452ab30ed23e3a6f8b76.LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b _k2;
        private CodeActivity codeActivity1;
        public Project_09055ac528ac452ab30ed23e3a6f8b76.LineRuleContext_1ac3fff3ecf042789daf4b9f6c92df8b K2 {
            get {
                return this._k2;
            }
            set {
                this._k2 = value;
            }
        }
        private void codeActivity1_ExecuteCode(object sender, System.EventArgs e) {
			// LineRule receives the same value that Configuration.Rule holds; the handler does no
			// validation or conversion.
			K2.LineRule = K2.Configuration.Rule;
        }
        public LineRule_1ac3fff3ecf042789daf4b9f6c92df8b () {
            this.InitializeComponent();
        }
        /// <summary>
        /// CanModifyActivities stays true only while the code activity is added and its handler
        /// attached.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            this.codeActivity1 = new CodeActivity();
            this.codeActivity1.Name = "codeActivity1";
            this.codeActivity1.ExecuteCode += new System.EventHandler(this.codeActivity1_ExecuteCode);
            this.Activities.Add(this.codeActivity1);
            this.LockedActivities = new string[0];
            this.Name = "LineRule_1ac3fff3ecf042789daf4b9f6c92df8b";
            this.CanModifyActivities = false;
        }
    }
}
