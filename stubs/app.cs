// Stand-in for the applications of the remote repository (a network share on Windows): a tiny
// program that records that it ran, with its arguments, in a file beside it (<name>.ran).
using System;
using System.IO;
using System.Reflection;

static class RecordingApplication
{
    static void Main(string[] args)
    {
        string record = Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".ran");
        File.AppendAllText(record, string.Format("ran {0}{1}", string.Join(" ", args), Environment.NewLine));
    }
}
