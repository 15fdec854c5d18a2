// Stand-in for the PowerShell hosting API (System.Management.Automation): a network adapter can't be restarted here,
// so invoking a pipeline writes each command with its parameters as one line to standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Management.Automation.Runspaces
{
    /// <summary>
    /// Unlike PowerShell, this stub builds no real runspace and ignores the configuration. Its
    /// Invoke runs no command and returns nothing; PowerShell's Invoke runs the pipeline and
    /// returns the output objects.
    /// </summary>
    public class RunspaceConfiguration
    {
        public static RunspaceConfiguration Create()
        {
            return new RunspaceConfiguration();
        }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace(RunspaceConfiguration Configuration)
        {
            return new Runspace();
        }
    }

    public class Runspace : IDisposable
    {
        public void Open()
        {
        }

        public void Dispose()
        {
        }

        public Pipeline CreatePipeline()
        {
            return new Pipeline();
        }
    }

    public class Pipeline
    {
        public List<Command> Commands { get; } = new List<Command>();

        public void Invoke()
        {
            foreach (Command Command in Commands)
                Console.WriteLine("[PowerShell] " + Command.CommandText + string.Concat(Command.Parameters.Select(Parameter => " -" + Parameter.Name + " " + Parameter.Value)));
        }
    }

    public class Command
    {
        public string CommandText { get; }
        public List<CommandParameter> Parameters { get; } = new List<CommandParameter>();

        public Command(string CommandText)
        {
            this.CommandText = CommandText;
        }
    }

    public class CommandParameter
    {
        public string Name { get; }
        public object Value { get; }

        public CommandParameter(string Name, object Value)
        {
            this.Name = Name;
            this.Value = Value;
        }
    }
}
