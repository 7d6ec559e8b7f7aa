/*
 * Base for every packet handler class. Its constructor uses reflection on the runtime type to
 * record the name of the method marked [PacketCommand] in Fun and the class name in Name, logging
 * an error when no marked method is found.
 */
using System;
using System.Reflection;
using UnityEngine;

public class PacketCommand
{
    protected PacketCommand()
    {
        // register function name
        var type = GetType();
        
        var flags = BindingFlags.Public
                    | BindingFlags.NonPublic
                    | BindingFlags.Instance;
        
        var methods = type.GetMethods(flags);

        for (int loop = 0; loop < methods.Length; ++loop)
        {
            var customAttrs = methods[loop].GetCustomAttributes(typeof(PacketCommandAttribute), false);
            if (customAttrs.Length <= 0)
                continue;

            // GetType() returns the derived type, so a Lobby_HeroCreate instance gets Fun
            // "RES_HeroCreate". When several methods are marked, the last one in the array wins.
            Fun = methods[loop].Name;
        }
        
        // setting class name
        {
            Name = type.Name;
        }

        if (string.IsNullOrEmpty(Fun))
            Debug.LogError("not found a packet-function.");
    }

    public string Fun { get; protected set; }
    public string Name { get; protected set; }
}

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class PacketCommandAttribute : Attribute
{
}
