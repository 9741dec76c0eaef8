// Stand-in for the phone and its launcher: starts an app on the Android stand-in and reads typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;

var app = args.Length > 0 && args[0] == "telvedex" ? typeof(TelveDex.Player.MainActivity).Assembly
    : args.Length > 0 && args[0] == "cc" ? typeof(cc.cytezo.uav.SplashActivity).Assembly
    : null;
if (app == null) { Console.Error.WriteLine("usage: AndroidHost cc|telvedex [--set Type.Member=value ...]"); return 1; }
for (int i = 1; i + 1 < args.Length; i += 2)
{
    if (args[i] != "--set") { Console.Error.WriteLine("unknown option " + args[i]); return 1; }
    string name = args[i + 1].Split('=')[0], text = args[i + 1].Substring(name.Length + 1);
    var type = app.GetType(name.Substring(0, name.LastIndexOf('.')), true);
    var member = type.GetMember(name.Substring(name.LastIndexOf('.') + 1), BindingFlags.Public | BindingFlags.Static).Single();
    var memberType = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
    object value = memberType.IsEnum ? Enum.Parse(memberType, text) : Convert.ChangeType(text, memberType, CultureInfo.InvariantCulture);
    if (member is FieldInfo field) field.SetValue(null, value); else ((PropertyInfo)member).SetValue(null, value);
    Console.WriteLine($"set {name} = {value}");
}
Launcher.Exit += () => { Console.WriteLine("app exited"); Environment.Exit(0); };
Launcher.Start(app);
Console.WriteLine("started, " + State());
string line;
while ((line = Console.ReadLine()) != null)
{
    var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (word.Length == 0) continue;
    try
    {
        string result = word[0] switch
        {
            "screen" => Launcher.RunOnUi(Screen),
            "tap" => Launcher.RunOnUi(() => Find(line.Trim().Substring(3).Trim()).PerformClick() ? "clicked" : "not clicked"),
            "touch" => Launcher.RunOnUi(() => Touch(word[1], Enum.Parse<MotionEventActions>(word[2], true), float.Parse(word[3], CultureInfo.InvariantCulture), float.Parse(word[4], CultureInfo.InvariantCulture))),
            "back" => Do(Launcher.Back),
            "wifi" => Do(() => Phone.WifiConnected = word[1] == "on"),
            "gps" => Do(() => Phone.GpsEnabled = word[1] == "on"),
            "location" => Do(() => Phone.SetLocation(double.Parse(word[1], CultureInfo.InvariantCulture), double.Parse(word[2], CultureInfo.InvariantCulture))),
            "quit" => Do(Launcher.Quit),
            _ => throw new ArgumentException("commands: screen, tap N|TEXT, touch N|activity down|move|up X Y, back, wifi on|off, gps on|off, location LAT LON, quit"),
        };
        Launcher.Drain();
        Console.WriteLine(result + "; " + State());
    }
    catch (Exception e) { Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException : e).Message); }
}
Launcher.Quit();
return 0;

static string Do(Action action) { action(); return "ok"; }

string State() => "now " + (Launcher.Current?.GetType().Name ?? "home screen") + (Phone.Dialog is AlertDialog d ? $", dialog \"{d.Title}\"" : Phone.Dialog != null ? ", dialog" : "");

// 屏幕上能看到的视图：活动的视图树，然后打开的对话框的内容和按钮，依次编号
int dialogAt = 0;
List<(View View, int Depth)> Views()
{
    var list = new List<(View, int)>();
    void Walk(View v, int depth)
    {
        if (v == null) return;
        list.Add((v, depth));
        if (v is ViewGroup g) for (int i = 0; i < g.ChildCount; i++) Walk(g.GetChildAt(i), depth + 1);
    }
    Walk(Launcher.Current?.Window.DecorView, 0);
    dialogAt = list.Count;
    Walk(Phone.Dialog?.ContentView, 1);
    if (Phone.Dialog is AlertDialog dialog) foreach (var b in dialog.Buttons) list.Add((b, 1));
    return list;
}

View Find(string which)
{
    var views = Views();
    var view = int.TryParse(which, out int n) ? views.ElementAtOrDefault(n).View : views.Select(x => x.View).LastOrDefault(v => (v as TextView)?.Text == which);
    return view ?? throw new ArgumentException("no view " + which);
}

string Touch(string which, MotionEventActions action, float x, float y)
{
    var e = MotionEvent.Obtain(Environment.TickCount64, Environment.TickCount64, action, x, y, 0);
    return (which == "activity" ? Launcher.Current.DispatchTouchEvent(e) : Find(which).DispatchTouchEvent(e)) ? "handled" : "not handled";
}

string Screen()
{
    var views = Views();
    for (int i = 0; i <= views.Count; i++)
    {
        if (i == dialogAt && Phone.Dialog != null)
            Console.WriteLine("dialog" + (Phone.Dialog is AlertDialog d ? $" \"{d.Title}\": {d.Message?.Replace("\r\n", " ").Replace('\n', ' ')}" : ""));
        if (i == views.Count) break;
        var (v, depth) = views[i];
        Console.WriteLine($"{i,3} {new string(' ', depth * 2)}{(v.Id == View.NoId ? "" : v.Context.Resources.GetResourceEntryName(v.Id) + " ")}{v.GetType().Name}"
            + (v is TextView t ? $" \"{t.Text}\"" : "") + $" {v.Visibility}{(v.Enabled ? "" : " disabled")}"
            + (v.BackgroundName != null ? " bg=" + v.BackgroundName : ""));
    }
    foreach (var s in Phone.Toasts) Console.WriteLine("toast " + s);
    foreach (var s in Phone.Sounds) Console.WriteLine("sound " + s);
    foreach (var ms in Phone.Vibrations) Console.WriteLine($"vibrate {ms} ms");
    Phone.Toasts.Clear(); Phone.Sounds.Clear(); Phone.Vibrations.Clear();
    return views.Count + " views";
}
