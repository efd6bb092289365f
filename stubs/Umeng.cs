// Stand-in for the Umeng analytics SDK: prints each event instead of sending it.
namespace Umeng;

public static class Analytics
{
    public static void Event(string eventId)
    {
        System.Console.WriteLine("Umeng event: " + eventId);
    }
}
