/*
 * Logs one message at each level, then a two-line text through All.
 */
using Tizen.TV.Service.SAFCommonPluginLog;

public class Program
{
    public static void Main()
    {
        PluginLogger.D("debug message");
        PluginLogger.I("info message");
        PluginLogger.E("error message");
        PluginLogger.All(new string('a', 100) + "\n" + new string('b', 100));
    }
}
