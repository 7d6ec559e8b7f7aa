/*
 * Base component that registers console commands and splits their arguments.
 */
using System;
using DevConsole;
using Console = DevConsole.Console;

public class CheatBase : UnityEngine.MonoBehaviour
{
    protected void AddCommand(Command.NoArgs function)
    {
        // The command name is the handler's method name, so renaming a handler renames its console
        // command.
        Console.AddCommand(function.Method.Name, function);
    }

    protected void AddCommand(Command.OneStringArg function)
    {
        Console.AddCommand(function.Method.Name, function);
    }

    protected string[] GetParams(string str)
    {
        if (!string.IsNullOrEmpty(str))
        {
            // Splits on single spaces only, so "5  2" yields "5", "" and "2". Null or empty input
            // returns null.
            char[] sep = new char[] { ' ' };
            return str.Split(sep);
        }
        return null;
    }
}
