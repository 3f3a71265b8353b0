// The start: does Unity's part and no more. It builds the play scene (and the menu scene when the
// game loads it) from the game's views and prefabs, then plays the user's actions read from
// standard input, one a line:
//   wait SECONDS                 runs frames of 0.02 s
//   mouse X Y                    moves the mouse, in screen pixels (960 x 640)
//   call OBJECT METHOD [ARG...]  what a button does: a public method of a component on the named
//                                object (or of the object itself, or a static one of a class)
//   show                         each live object with its view model's values
// It prints what happens as it happens, each line behind the scene time.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        string prefs = Path.Combine(Path.GetTempPath(), "game-example-" + Environment.ProcessId);
        Application.persistentDataPath = prefs;
        Loop.Logged += line => Console.WriteLine("{0,7:0.00}  {1}", Time.time, line);
        Application.sceneBuilder = name =>
        {
            if (name == "Menu") Scenes.Menu();
            else Scenes.Play();
        };
        Application.loadedLevelName = "Play";
        Scenes.Play();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            Act(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        }
        if (Directory.Exists(prefs)) Directory.Delete(prefs, true);
    }

    private static void Act(string[] words)
    {
        switch (words[0])
        {
            case "wait":
                Loop.Run(Number(words[1]));
                break;
            case "mouse":
                Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
                break;
            case "call":
                Call(words[1], words[2], words.Skip(3).ToArray());
                break;
            case "show":
                Show();
                break;
            default:
                Console.WriteLine("  unknown action: " + words[0]);
                break;
        }
    }

    private static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    private static void Call(string target, string method, string[] args)
    {
        GameObject go = Loop.Find(target);
        var targets = go != null ? go.GetComponents<Component>().Cast<object>().Append(go) : new object[0];
        foreach (object t in targets)
        {
            MethodInfo m = t.GetType().GetMethods().FirstOrDefault(x => x.Name == method && !x.IsStatic && x.GetParameters().Length == args.Length);
            if (m != null)
            {
                m.Invoke(t, Arguments(m, args));
                return;
            }
        }
        Type type = go == null ? Type.GetType(target + ", Game") : null;
        MethodInfo s = type == null ? null : type.GetMethods().FirstOrDefault(x => x.Name == method && x.IsStatic && x.GetParameters().Length == args.Length);
        if (s != null) s.Invoke(null, Arguments(s, args));
        else Console.WriteLine("  nothing called: no " + method + " on " + target);
    }

    private static object[] Arguments(MethodInfo method, string[] args)
    {
        return method.GetParameters().Select((p, i) => p.ParameterType.IsEnum ? Enum.Parse(p.ParameterType, args[i])
            : Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
    }

    private static void Show()
    {
        foreach (GameObject go in Loop.Objects.Where(o => o.activeInHierarchy))
        {
            var view = go.GetComponent<ViewBase>();
            string values = view == null ? "" : " " + Values(view.ViewModelObject);
            Console.WriteLine("  " + go.name + " at " + go.transform.position + values);
        }
    }

    /// <summary>Each property holder of the view model, with its value.</summary>
    private static string Values(ViewModel vm)
    {
        var values = vm.GetType().GetFields().Where(f => typeof(IObservableProperty).IsAssignableFrom(f.FieldType))
            .Select(f => (IObservableProperty)f.GetValue(vm))
            .Select(p => p.PropertyName + "=" + (p.ObjectValue is ViewModel ? p.ObjectValue.GetType().Name : p.ObjectValue));
        return vm.GetType().Name + " { " + string.Join(", ", values) + " }";
    }
}
