// Stand-in for Windows PowerShell's Cmdlet class, which does not run here: it runs a cmdlet's
// ProcessRecord and hands back what the cmdlet wrote, as PowerShell's Cmdlet.Invoke() does.
using System.Collections;
using System.Collections.Generic;

namespace System.Management.Automation
{
    public abstract class Cmdlet
    {
        private List<object> output = new List<object>();

        protected virtual void ProcessRecord()
        {
        }

        public void WriteObject(object sendToPipeline)
        {
            output.Add(sendToPipeline);
        }

        /// <summary>
        /// Runs the cmdlet once and returns the objects that it passed to WriteObject, in order.
        /// </summary>
        public IEnumerable Invoke()
        {
            output = new List<object>();
            ProcessRecord();
            return output;
        }
    }

    /// <summary>
    /// Names the verb and noun that a host runs the cmdlet class under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CmdletAttribute : Attribute
    {
        public CmdletAttribute(string verbName, string nounName)
        {
            VerbName = verbName;
            NounName = nounName;
        }

        public string VerbName { get; }

        public string NounName { get; }
    }

    public static class VerbsCommon
    {
        public const string Get = "Get";
    }

    public class PipelineStoppedException : Exception
    {
        public PipelineStoppedException()
            : base("The pipeline has been stopped.")
        {
        }
    }
}
