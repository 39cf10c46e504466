// Stand-in for the Android phone: runs the app in a terminal. Commands one a line on stdin, the screen on stdout:
//   dotnet run --project stubs/Device [-- --data DIR]    (the phone's data folder; default ./device-data)
using Device;

var at = Array.IndexOf(args, "--data");
var data = at >= 0 && at + 1 < args.Length ? args[at + 1] : "device-data";
var user = new TerminalUser(Console.In, Console.Out, Console.IsInputRedirected);
await using var phone = await Phone.StartAsync(data, user, () => user.Asking);
var screen = phone.Screen;
Console.WriteLine(await screen.Text());

while (user.ReadLine("> ") is { } line)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    var (cmd, rest) = (words[0].ToLowerInvariant(), string.Join(' ', words[1..]));
    try
    {
        switch (cmd)
        {
            case "show": break;
            case "quit": return;
            case "type" or "pick" when words.Length > 1:
                var n = words.Length - 1; // the longest words[1..n] that names a field or picker; the rest is the text
                while (n > 1 && !await screen.HasField(string.Join(' ', words[1..n]))) n--;
                var (name, value) = (string.Join(' ', words[1..Math.Max(n, 2)]), string.Join(' ', words[Math.Max(n, 2)..]));
                await (cmd == "type" ? screen.Type(name, value) : screen.Pick(name, value));
                break;
            case "tap": await screen.Tap(rest); break;
            case "menu": await screen.Menu(rest); break;
            case "swipe": await screen.Swipe(rest); break;
            case "back": await screen.Back(); break;
            case "offline" or "online": await phone.SetOnline(cmd == "online"); break;
            case "push" when rest.Split('|', 2) is [var title, var body]: await phone.Push(title.Trim(), body.Trim()); break;
            default: Console.WriteLine($"unknown command: {line} (show, type FIELD TEXT, tap TARGET, menu ITEM, pick PICKER ITEM, swipe left|right|down, back, offline, online, push TITLE|BODY, quit)"); continue;
        }
        Console.WriteLine(await screen.Text());
    }
    catch (Exception e)
    {
        Console.WriteLine(e is ScreenException ? e.Message : $"[app error] {e}");
    }
}
