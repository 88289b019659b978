/*
 * Runs LibModule's SQL helpers against a live SQL Server and checks their results and their side
 * effects on the shared form. xUnit builds a new instance for each test, so the constructor
 * reloads JALVOROLang and empties it before every test. Some tests point server_connect at a
 * one-connection pool to show that each call hands its connection back.
 */
using System;
using System.IO;
using WinSys;
using WinSys.My;
using Xunit;

// Needs the SQL Server stand-in: /usr/bin/python3 stubs/tds_server.py 14330 <database file> (.ci/run starts it).
public class DatabaseTests
{
    const string StandIn = "Server=127.0.0.1,14330;Database=WinSys;User Id=sa;Password=test";
    // one pooled connection: each call must give it back for the next
    const string OnePooledConnection = StandIn + ";Max Pool Size=1;Connect Timeout=3";

    public DatabaseTests()
    {
        // Resets server_connect, because earlier tests leave the shared form pointing at other
        // connection strings.
        MyProject.Forms.WinSys.server_connect = StandIn;
        string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../sql/JALVOROLang.sql");
        LibModule.RunActSQL(File.ReadAllText(schema));
        // The result of adding VI is not asserted; only the DELETE that follows must succeed.
        LibModule.RunActSQL("ALTER TABLE JALVOROLang ADD VI NVARCHAR(4000) NULL");
        Assert.Equal(true, LibModule.RunActSQL("DELETE FROM JALVOROLang"));
    }

    [Fact]
    public void RunActSQLRunsAStatementOrReportsItsFailure()
    {
        Assert.Equal(true, LibModule.RunActSQL("INSERT INTO JALVOROLang (LangID, EN) VALUES (7, 'seven')"));
        Assert.Equal(7, LibModule.GetValueFSQL("SELECT LangID FROM JALVOROLang WHERE EN = 'seven'"));
        Assert.Equal(false, LibModule.RunActSQL("INSERT INTO NoSuchTable VALUES (1)"));
    }

    [Fact]
    public void IsExistRecordTellsWhetherARowMatches()
    {
        LibModule.RunActSQL("INSERT INTO JALVOROLang (LangID, EN) VALUES (8, 'eight')");
        // Switched after the insert so that both lookups below must share the single pooled
        // connection.
        MyProject.Forms.WinSys.server_connect = OnePooledConnection;
        Assert.Equal(false, LibModule.isExistRecord("SELECT * FROM JALVOROLang WHERE LangID = 9"));
        Assert.Equal(true, LibModule.isExistRecord("SELECT * FROM JALVOROLang WHERE LangID = 8"));
    }

    [Fact]
    public void GetValueFSQLReturnsTheStoredValueTypedOrNullForABadStatement()
    {
        LibModule.RunActSQL("INSERT INTO JALVOROLang (LangID, EN) VALUES (9, 'chín')");
        Assert.Equal("chín", LibModule.GetValueFSQL("SELECT EN FROM JALVOROLang WHERE LangID = 9"));
        // Counts 1 because the constructor emptied the table and only row 9 was inserted.
        Assert.Equal(1, LibModule.GetValueFSQL("SELECT COUNT(*) FROM JALVOROLang"));
        // The table holds only LangID 9, and 9 / 3.6 = 2.5.
        Assert.Equal(2.5, LibModule.GetValueFSQL("SELECT LangID / 3.6 FROM JALVOROLang"));
        // A NULL column comes back as DBNull.Value, while the failed statement on the next line
        // gives null.
        Assert.Equal(DBNull.Value, LibModule.GetValueFSQL("SELECT VI FROM JALVOROLang"));
        Assert.Null(LibModule.GetValueFSQL("SELECT EN FROM NoSuchTable"));
    }

    [Fact]
    public void MessageLangReadsTheLangColumnAndFallsBackToEN()
    {
        var form = MyProject.Forms.WinSys;
        LibModule.RunActSQL("INSERT INTO JALVOROLang (LangID, EN, VI) VALUES (1, 'Hello', 'Xin chào')");
        form.Timer1.Enabled = false;
        form.TimerConnect.Enabled = true;
        // Nonzero start values, so the assertions below can see a successful read reset them.
        form.setTimeConnect = 600;
        form.server_connect = OnePooledConnection;

        form.Lang = "VI";
        Assert.Equal("Xin chào", LibModule.MessageLang(1));
        Assert.True(form.Timer1.Enabled);
        Assert.False(form.TimerConnect.Enabled);
        Assert.Equal(0, form.setTimeConnect);

        // A name that is not a column of JALVOROLang makes MessageLang fall back to the EN text
        // and store "EN" in Lang.
        form.Lang = "VIETNAM";
        Assert.Equal("Hello", LibModule.MessageLang(1));
        Assert.Equal("EN", form.Lang);
    }

    [Fact]
    public void AnUnreachableServerGivesNoResultAndStartsTimerConnect()
    {
        var form = MyProject.Forms.WinSys;
        form.server_connect = "Server=127.0.0.1,1;User Id=sa;Password=test;Connect Timeout=3";
        form.Timer1.Enabled = true;

        // Against an unreachable server GetValueFSQL gives 0, unlike the null it gives for a bad
        // statement.
        Assert.Equal(0, LibModule.GetValueFSQL("SELECT 1"));
        Assert.Equal(false, LibModule.RunActSQL("DELETE FROM JALVOROLang"));
        Assert.Equal("", LibModule.MessageLang(1));
        Assert.False(form.Timer1.Enabled);
        Assert.True(form.TimerConnect.Enabled);
        Assert.Equal(600, form.setTimeConnect);
    }
}
