// Stand-in for the phone's start (MainActivity): runs the app against the back end whose address
// is the first argument, prints each page and dialog it shows, takes each dialog's answer from a
// line of input, and runs until its input closes.
using System.Collections.Concurrent;
using FormsHost;

var lines = new BlockingCollection<string>();
PhoneHost.Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080", Console.WriteLine, dialog =>
{
    Console.WriteLine($"type one of: {string.Join(" | ", dialog.Buttons)}");
    return lines.TryTake(out var line, Timeout.Infinite) ? line.Trim() : null;
});

string input;
while ((input = Console.ReadLine()) != null) lines.Add(input);
lines.CompleteAdding();
