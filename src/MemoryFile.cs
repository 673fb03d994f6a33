/*
 * Shares one string between processes through a named 64 KiB memory map; CreateOrOpen must run
 * first because Write and Read use the map it stores.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace GalneLio.SharedMemory
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D6F99E95-8A27-4AE8-B6DE-05A2407C7A91")]
    [ProgId("SharedMemory.MemoryFile")]
    public class MemoryFile : IMemoryFile
    {
        private MemoryMappedFile Map;

        public void CreateOrOpen(string MapName)
        {
            Map = MemoryMappedFile.CreateOrOpen(MapName, 65536);
        }

        public void Write(string Text)
        {
            // Each call opens a new view at offset zero, so Write overwrites earlier text and Read
            // sees the latest write.
            using (var View = Map.CreateViewStream())
                new BinaryWriter(View).Write(Text);
        }

        public string Read()
        {
            // ReadString reads the length prefix BinaryWriter wrote, then that many bytes.
            using (var View = Map.CreateViewStream())
                return new BinaryReader(View).ReadString();
        }
    }
}
