/*
 * Exposes a late-bound COM interface for opening a named shared memory map and exchanging one
 * string.
 */
using System.Runtime.InteropServices;

namespace GalneLio.SharedMemory
{
    [Guid("D6F99E95-8A27-4B18-B6DE-05A2407C7A91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMemoryFile
    {
        void CreateOrOpen(string MapName);
        void Write(string Text);
        string Read();
    }
}
