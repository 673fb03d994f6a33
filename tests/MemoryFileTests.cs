/*
 * Tests that two MemoryFile instances opened under one name share content, and that a shorter
 * write fully replaces a longer one.
 */
using GalneLio.SharedMemory;
using Xunit;

public class MemoryFileTests
{
    [Fact]
    public void ReadGetsLastWrite()
    {
        var Writer = new MemoryFile();
        var Reader = new MemoryFile();
        Writer.CreateOrOpen("Test");
        Reader.CreateOrOpen("Test");
        Assert.Equal("", Reader.Read());
        Writer.Write("longer text");
        // The expected result fails if trailing characters from the longer write remain.
        Writer.Write("short");
        Assert.Equal("short", Reader.Read());
    }
}
