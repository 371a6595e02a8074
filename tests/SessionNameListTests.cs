/*
 * Tests SessionNameList against the real list file in the Documents folder, so each test starts
 * without a list. Pairs written by one list must be found by a new one. Tokens are trimmed, and a
 * line is kept only with exactly two of them. put must drop any earlier entry that shares the file
 * or the alias.
 */
using System;
using System.IO;
using MITEZA_VDL_DATA_001;
using TELNOLOR;
using Xunit;

public class SessionNameListTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose delete this file
    /// around every test.
    /// </summary>
    private readonly string listFile = MITEZA_VDL_Paths.csGlobalDocPath + MITEZA_VDL_Paths.csFileSlash
        + StringTable.SessionListName() + StringTable.SessionListExtension();

    public SessionNameListTests() { File.Delete(listFile); }

    public void Dispose() { File.Delete(listFile); }

    [Fact]
    public void PairsPutAreReadBackByANewListAndCanBeDeleted()
    {
        SessionNameList names = new SessionNameList();
        names.put("/data/a.dat", "first");
        names.put("/data/b.dat", "second");

        SessionNameList read = new SessionNameList();
        Assert.Equal("/data/a.dat", read.getfile("first"));
        Assert.Equal("second", read.getalias("/data/b.dat"));
        Assert.True(read.testAliasExists("second"));
        Assert.Equal(string.Empty, read.getfile("third"));

        Assert.True(read.delAlias("first"));
        Assert.True(read.delFile("/data/b.dat"));
        Assert.False(read.testAliasExists("first"));
        Assert.Equal(string.Empty, read.getalias("/data/b.dat"));
    }

    [Fact]
    public void LinesWithoutExactlyTwoTokensAreSkipped()
    {
        File.WriteAllLines(listFile, new[] { "one;/x.dat;extra", "two ; /y.dat ", "three" });

        SessionNameList read = new SessionNameList();
        Assert.False(read.testAliasExists("one"));
        Assert.Equal("/y.dat", read.getfile("two"));
        Assert.False(read.testAliasExists("three"));
    }

    [Fact]
    public void PutReplacesEveryEntryWithItsFileOrAlias()
    {
        SessionNameList names = new SessionNameList();
        names.put("/data/old.dat", "same");
        names.put("/data/new.dat", "same");

        SessionNameList read = new SessionNameList();
        Assert.Equal("/data/new.dat", read.getfile("same"));
        Assert.Equal(string.Empty, read.getalias("/data/old.dat"));

        // Giving /data/new.dat another alias must also remove its entry under "same", since a file
        // may appear only once.
        names.put("/data/other.dat", "other");
        names.put("/data/new.dat", "other");
        read = new SessionNameList();
        Assert.False(read.testAliasExists("same"));
        Assert.Equal("/data/new.dat", read.getfile("other"));
    }
}
