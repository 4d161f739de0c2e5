/*
 * Tests PluginLogger by capturing what the console stub writes. Output from All is normalized,
 * with each prefix cut to "|", and compared with the expected pieces between start and end
 * markers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Tizen.TV.Service.SAFCommonPluginLog;
using Xunit;

public class PluginLoggerTests
{
    private static string Capture(Action log)
    {
        TextWriter console = Console.Out;
        // A fixed "\n" newline keeps the expected strings the same on every platform.
        StringWriter writer = new StringWriter { NewLine = "\n" };
        Console.SetOut(writer);
        try
        {
            log();
        }
        finally
        {
            // Restored even when the log call throws.
            Console.SetOut(console);
        }
        return writer.ToString();
    }

    // Logs str through All, each line's "info from All" prefix shortened to "|".
    private static string All(string str)
    {
        string output = Capture(() => PluginLogger.All(str));
        // Multiline lets ^ match at each line start, so a line that continues a piece holding a
        // newline has no prefix and gets no "|".
        return Regex.Replace(output, @"^I/SAFCommonPlugin#: PluginLogger\.cs: All\(\d+\) > ", "|", RegexOptions.Multiline);
    }

    // The markers around the given pieces, as All(str) returns them.
    private static string Pieces(params string[] pieces)
    {
        string bar = new string('=', 37);
        string[] lines = pieces.Prepend(bar + "start" + bar).Append(bar + "end" + bar).ToArray();
        return "|" + string.Join("\n|", lines) + "\n";
    }

    [Fact]
    public void LevelsWriteTheirLetterTagAndCallerValues()
    {
        string output = Capture(() =>
        {
            PluginLogger.D("d", "a.cs", "M", 1);
            PluginLogger.I("i", "b.cs", "N", 2);
            PluginLogger.E("e", "c.cs", "O", 3);
        });
        Assert.Equal("D/SAFCommonPlugin#: a.cs: M(1) > d\n"
            + "I/SAFCommonPlugin#: b.cs: N(2) > i\n"
            + "E/SAFCommonPlugin#: c.cs: O(3) > e\n", output);
    }

    [Fact]
    public void AllCutsTextWithoutNewlinesIntoPiecesOf150()
    {
        // 320 characters without newlines split into 150, 150 and 20.
        Assert.Equal(Pieces(new string('a', 150), new string('a', 150), new string('a', 20)), All(new string('a', 320)));
    }

    [Fact]
    public void AllCutsAtTheLastNewlineAndDropsIt()
    {
        string text = "x\n" + new string('a', 147) + "\n\n" + new string('b', 200);
        // The cut at the newline after the a's drops that newline, leaving a 149-character piece;
        // the newline that follows alone gives an empty piece.
        Assert.Equal(Pieces("x\n" + new string('a', 147), "", new string('b', 150), new string('b', 50)), All(text));
        Assert.Equal(Pieces(), All(""));
    }
}
