// Stand-in for the .NET Micro Framework's Microsoft.SPOT, which runs only on the board: just the
// members that instrumentModel calls.
using System;
using System.Resources;

namespace Microsoft.SPOT
{
    public static class Debug
    {
        public static void Print(string text)
        {
            Console.WriteLine(text);
        }
    }

    public static class ResourceUtility
    {
        public static object GetObject(ResourceManager rm, Enum id)
        {
            return rm.GetObject(id.ToString());
        }
    }
}
