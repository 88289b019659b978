/*
 * Checks LibModule's helpers that need neither database nor network: character-shift encryption,
 * the Vietnamese text converters, date splitting, the random range, the e-mail check, file-lock
 * detection and account-text parsing.
 */
using System.IO;
using WinSys;
using Xunit;

public class LocalHelperTests
{
    [Fact]
    public void EncryptShiftsEachCharacterAndDecryptUndoesIt()
    {
        // Each character moves up by the key, so with key 3, a becomes d.
        Assert.Equal("def", LibModule.Encrypt("abc", "3"));
        Assert.Equal("Mat khau 123", LibModule.Decrypt(LibModule.Encrypt("Mat khau 123", "42"), "42"));
    }

    [Fact]
    public void VietnameseTextIsCodedForUrlsOrStrippedOfMarks()
    {
        Assert.Equal("Ti%E1%BA%BFng Vi%E1%BB%87t", LibModule.NONE2CODE("Tiếng Việt"));
        // The outer spaces are trimmed and the marks are dropped. The parentheses, slash, question
        // mark and percent sign are removed, and the apostrophe is doubled.
        Assert.Equal("Tieng Viet O''Neil", LibModule.Uni2NONE("  Tiếng (Việt)/ O'Neil?% "));
    }

    [Fact]
    public void GetDMYServerSplitsMonthDayYear()
    {
        const string time = "12/18/2026 11:06:39 PM";
        // Part 0 is the whole date; parts 1, 2 and 3 are day, month and year, taken from
        // month/day/year text.
        Assert.Equal("12/18/2026", LibModule.GetDMYServer(time, 0));
        Assert.Equal("18", LibModule.GetDMYServer(time, 1));
        Assert.Equal("12", LibModule.GetDMYServer(time, 2));
        Assert.Equal("2026", LibModule.GetDMYServer(time, 3));
    }

    [Fact]
    public void GetRandomStaysInRangeAndCheckEmailNeedsAnAt()
    {
        for (int i = 0; i < 200; i++)
            Assert.InRange(LibModule.GetRandom(3, 7), 3, 7);
        Assert.True(LibModule.CheckEmail("a@b.com"));
        Assert.False(LibModule.CheckEmail("ab.com"));
    }

    [Fact]
    public void FileInUseSeesALockedFile()
    {
        string path = Path.GetTempFileName();
        Assert.False(LibModule.FileInUse(path));
        Assert.False(LibModule.IsFileInUse(path));
        // FileShare.None makes every other open of the file fail while this handle is alive.
        using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
        {
            Assert.True(LibModule.FileInUse(path));
            Assert.True(LibModule.IsFileInUse(path));
        }
        File.Delete(path);
        Assert.False(LibModule.FileInUse(path));
        // Once the file is deleted the two checks differ: FileInUse reports false, while
        // IsFileInUse reports true.
        Assert.True(LibModule.IsFileInUse(path));
    }

    [Fact]
    public void AccountTextSplitsIntoUserPasswordAndCountry()
    {
        const string account = "user1(pass1) [VN]";
        Assert.Equal("user1", LibModule.GetUserYTB(account));
        Assert.Equal("pass1", LibModule.GetPassYTB(account));
        Assert.Equal("user1(pass1)", LibModule.GetUserPassYTB(account));
        Assert.Equal("VN", LibModule.GetCountryYTB(account));
    }
}
