using System;
using System.Threading;

/// <summary>
/// Connects to the server at the host and port given as arguments and runs a few jobs of each
/// library: timelines and cues through DalraNia.PixeraClient, screens and the API revision through
/// Pixera.PixeraClient.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        string host = args.Length > 0 ? args[0] : "127.0.0.1";
        int port = args.Length > 1 ? int.Parse(args[1]) : 5005;

        using (DalraNia.PixeraClient client = new DalraNia.PixeraClient(host, port))
        {
            string timeline = client.TimelineGetTimelineNamen()[0];
            Console.WriteLine("Timelines: " + string.Join(", ", client.TimelineGetTimelineNamen()));
            var names = client.CueGetCuesNameList(timeline);
            var times = client.CueGetCuesTimeList(timeline);
            for (int i = 0; i < names.Count; i++)
            {
                Console.WriteLine("Cue " + names[i] + " at " + times.timecode[i]);
            }
            client.TimelineSetTransportModeByName(timeline, 1);
            Thread.Sleep(1000);
            Console.WriteLine(timeline + " is playing, now at " + client.TimelineGetCurrentTimeByName(timeline).totalTime);
        }

        Pixera.PixeraClient pixera = Pixera.PixeraClient.ConnectTcp(host, port);
        Console.WriteLine("API revision: " + pixera.getApiRevision());
        Console.WriteLine("Screens: " + string.Join(", ", pixera.getScreenNames()));
        pixera.disconnect();
    }
}
