/*
 * Holds Json.NET's option enums and the IJsonLineInfo contract. DefaultValueHandling,
 * PreserveReferencesHandling and TypeNameHandling are flags, so a combined member equals the OR of
 * its parts: IgnoreAndPopulate 3 is Ignore 1 plus Populate 2, and All 3 is Objects 1 plus Arrays
 * 2.
 */
using System;

namespace Newtonsoft.Json
{
    public enum ConstructorHandling
    {
        Default = 0,
        AllowNonPublicDefaultConstructor = 1,
    }

    [Flags]
    public enum DefaultValueHandling
    {
        Include = 0,
        Ignore = 1,
        Populate = 2,
        IgnoreAndPopulate = 3,
    }

    public enum Formatting
    {
        None = 0,
        Indented = 1,
    }

    public interface IJsonLineInfo
    {
        bool HasLineInfo();
        int LineNumber { get; }
        int LinePosition { get; }
    }

    public enum MemberSerialization
    {
        OptOut = 0,
        OptIn = 1,
    }

    public enum MissingMemberHandling
    {
        Ignore = 0,
        Error = 1,
    }

    public enum NullValueHandling
    {
        Include = 0,
        Ignore = 1,
    }

    public enum ObjectCreationHandling
    {
        Auto = 0,
        Reuse = 1,
        Replace = 2,
    }

    [Flags]
    public enum PreserveReferencesHandling
    {
        None = 0,
        Objects = 1,
        Arrays = 2,
        All = 3,
    }

    public enum ReferenceLoopHandling
    {
        Error = 0,
        Ignore = 1,
        Serialize = 2,
    }

    public enum Required
    {
        Default = 0,
        AllowNull = 1,
        Always = 2,
    }

    [Flags]
    public enum TypeNameHandling
    {
        None = 0,
        Objects = 1,
        Arrays = 2,
        /// <summary>
        /// Auto is 4, outside All (3), so All does not include Auto.
        /// </summary>
        Auto = 4,
        All = 3,
    }
}
