/*
 * Exposes Set-VcmdrVmAttribute as a compiled cmdlet that forwards its five mandatory parameters to
 * the script command Set-VcmdrVmAttributeByRemoteId. Its results stay out of the pipeline and
 * appear only as debug text, so callers see nothing unless debug output is enabled.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace VCommander {
    [Cmdlet(VerbsCommon.Set, "VcmdrVmAttribute")]
    public class VCommander : PSCmdlet {
        [Parameter(Position=0, Mandatory=true)]
        public string ComputerName;

        [Parameter(Position=1, Mandatory=true)]
        public string EncryptCredFilePath;

        [Parameter(Position=2, Mandatory=true)]
        public string VmRemoteId;

        [Parameter(Position=3, Mandatory=true)]
        public string[] attributeNames;

        [Parameter(Position=4, Mandatory=true)]
        public string[] attributeValues;

        protected override void ProcessRecord() {
            CommandInvocationIntrinsics invokeCmd = this.InvokeCommand;
            // The array passed below fills $args in order, so $args[3] and $args[4] receive the
            // name and value arrays; reordering either side breaks the mapping.
            string script = "Set-VcmdrVmAttributeByRemoteId $args[0] $args[1] $args[2] $args[3] $args[4]";
            bool useLocalScope = false;
            // None returns the results in scriptOut instead of emitting them as this cmdlet's
            // output.
            PipelineResultTypes writeToPipeline = PipelineResultTypes.None;
            Collection<PSObject> scriptOut = invokeCmd.InvokeScript(
                script,
                useLocalScope,
                writeToPipeline, 
                null, 
                new object[] { 
                    ComputerName, 
                    EncryptCredFilePath, 
                    VmRemoteId, 
                    attributeNames,
                    attributeValues
                });

            // Null or empty output writes no debug messages at all.
            if (scriptOut != null && scriptOut.Count > 0) {
                base.WriteDebug("Script output size: " + scriptOut.Count);
                base.WriteDebug("Dumping out script output.");
                foreach (PSObject outputInstance in scriptOut) {
                    base.WriteDebug("-->" + outputInstance.ToString());
                }
            }
        }
    }
}
