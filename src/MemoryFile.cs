using System;
using System.Runtime.InteropServices;

namespace GalneLio.SharedMemory
{
    /// <summary>
    /// ClassInterfaceType.None exposes only IMemoryFile to COM, so callers bind through that
    /// interface's dispatch table.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D6F99E95-8A27-4AE8-B6DE-05A2407C7A91")]
    [ProgId("SharedMemory.MemoryFile")]
    public class MemoryFile : IMemoryFile
    {
        public void CreateOrOpen(string MapName)
        {
        }

        public void Write(string Text)
        {
        }

        public string Read()
        {
            // Returns empty text, never null.
            return string.Empty;
        }
    }
}
