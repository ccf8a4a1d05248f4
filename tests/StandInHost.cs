using System;
using System.IO;
using Newtonsoft.Json.Linq;
using StandIn;
using Xunit;

// The API classes keep their handles in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the stand-in server in-process on a free port, on a copy of its project file.
/// </summary>
public sealed class StandInHost : IDisposable
{
    public readonly StandInServer Server;
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

    public StandInHost()
    {
        string from = AppDomain.CurrentDomain.BaseDirectory;
        Directory.CreateDirectory(Path.Combine(Dir, "media"));
        File.Copy(Path.Combine(from, "project.json"), Path.Combine(Dir, "project.json"));
        foreach (string file in Directory.GetFiles(Path.Combine(from, "media")))
        {
            File.Copy(file, Path.Combine(Dir, "media", Path.GetFileName(file)));
        }
        Server = new StandInServer(Path.Combine(Dir, "project.json"), 0);
        Server.Start();
    }

    public int Port { get { return Server.Port; } }

    /// <summary>
    /// A value of the stand-in's model, by JSON path, e.g. "timelines[?(@.name=='Show')].fps".
    /// </summary>
    public JToken At(string path) { return Server.Model.SelectToken(path); }

    public void Dispose()
    {
        Server.Stop();
    }
}
