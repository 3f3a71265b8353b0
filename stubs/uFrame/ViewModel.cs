// Replacement for the uFrame MVVM framework's view model side: ViewModel, the P<T> property holder,
// ModelCollection<T>, the commands and the serializer stream. Written from the game's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using UniRx;
using UnityEngine;

public class ViewModel
{
    public string Identifier { get; set; }

    /// <summary>For a view model read from a stream: its properties exist, it has no controller.</summary>
    public ViewModel()
    {
        Bind();
    }

    /// <summary>Creates the properties, wires the commands to the controller and, when asked, lets the controller initialize it.</summary>
    public ViewModel(Controller controller, bool initialize = true)
    {
        Bind();
        WireCommands(controller);
        if (initialize) controller.Initialize(this);
    }

    public virtual void Bind() { }

    protected virtual void WireCommands(Controller controller) { }

    public virtual void Write(ISerializerStream stream)
    {
        stream.SerializeString("Identifier", Identifier);
    }

    public virtual void Read(ISerializerStream stream)
    {
        Identifier = stream.DeserializeString("Identifier");
    }

    private readonly List<IDisposable> bindings = new List<IDisposable>();

    /// <summary>Ties a subscription to the model, to be disposed when the model is released.</summary>
    public IDisposable AddBinding(IDisposable binding)
    {
        bindings.Add(binding);
        return binding;
    }

    /// <summary>Releases the model: disposes what was tied to it.</summary>
    public virtual void Unbind()
    {
        foreach (IDisposable b in bindings.ToList()) b.Dispose();
        bindings.Clear();
    }

    protected virtual void FillProperties(List<ViewModelPropertyInfo> list) { }

    protected virtual void FillCommands(List<ViewModelCommandInfo> list) { }
}

/// <summary>What every P&lt;T&gt; shows without its type.</summary>
public interface IObservableProperty
{
    string PropertyName { get; }
    object ObjectValue { get; }
}

/// <summary>
/// Holds one value of a view model. Every set tells the subscribers, even when the value is equal.
/// It observes too, so a stream can be subscribed into it.
/// </summary>
public class P<T> : UniRx.IObservable<T>, UniRx.IObserver<T>, IObservableProperty
{
    private readonly List<UniRx.IObserver<T>> observers = new List<UniRx.IObserver<T>>();
    private T _value;

    public P() { }

    public P(ViewModel owner, string propertyName)
    {
        PropertyName = propertyName;
    }

    public string PropertyName { get; private set; }
    public object ObjectValue { get { return _value; } }

    public virtual T Value
    {
        get { return _value; }
        set
        {
            _value = value;
            foreach (var o in observers.ToList()) o.OnNext(value);
        }
    }

    public IDisposable Subscribe(UniRx.IObserver<T> observer)
    {
        observers.Add(observer);
        return new Disposer(() => observers.Remove(observer));
    }

    public void OnNext(T value) { Value = value; }
    public void OnError(Exception error) { }
    public void OnCompleted() { }
}

/// <summary>A list of view models that tells its subscribers of each add and remove.</summary>
public class ModelCollection<T> : List<T>, IObservableProperty
{
    public event Action<T> Added;
    public event Action<T> Removed;

    public ModelCollection(ViewModel owner, string propertyName)
    {
        PropertyName = propertyName;
    }

    public string PropertyName { get; private set; }
    public object ObjectValue { get { return Count + " items"; } }

    public new void Add(T item)
    {
        base.Add(item);
        if (Added != null) Added(item);
    }

    public new bool Remove(T item)
    {
        bool removed = base.Remove(item);
        if (removed && Removed != null) Removed(item);
        return removed;
    }
}

public interface ICommand : UniRx.IObservable<object>
{
    void Execute(object parameter);
}

/// <summary>Runs the handler, then tells the subscribers that the command was executed.</summary>
public abstract class Command : ICommand
{
    private readonly List<UniRx.IObserver<object>> observers = new List<UniRx.IObserver<object>>();

    public abstract void Execute(object parameter);

    protected void Executed(object parameter)
    {
        foreach (var o in observers.ToList()) o.OnNext(parameter);
    }

    public IDisposable Subscribe(UniRx.IObserver<object> observer)
    {
        observers.Add(observer);
        return new Disposer(() => observers.Remove(observer));
    }
}

public class CommandWithSender<TSender> : Command
{
    private readonly TSender sender;
    private readonly Action<TSender> handler;

    public CommandWithSender(TSender sender, Action<TSender> handler)
    {
        this.sender = sender;
        this.handler = handler;
    }

    public void Execute() { Execute(null); }

    public override void Execute(object parameter)
    {
        handler(sender);
        Executed(parameter);
    }
}

public class CommandWithSenderAndArgument<TSender, TArgument> : Command
{
    private readonly TSender sender;
    private readonly Action<TSender, TArgument> handler;

    public CommandWithSenderAndArgument(TSender sender, Action<TSender, TArgument> handler)
    {
        this.sender = sender;
        this.handler = handler;
    }

    public void Execute(TArgument argument)
    {
        handler(sender, argument);
        Executed(argument);
    }

    public override void Execute(object parameter)
    {
        Execute(parameter is TArgument ? (TArgument)parameter : (TArgument)Convert.ChangeType(parameter, typeof(TArgument)));
    }
}

/// <summary>What a view model's FillProperties lists; this replacement's inspector and saving do not read it.</summary>
public class ViewModelPropertyInfo
{
    public ViewModelPropertyInfo(IObservableProperty property, bool isElementProperty, bool isCollectionProperty, bool isEnum, bool isComputed)
    {
    }
}

public class ViewModelCommandInfo
{
    public ViewModelCommandInfo(string name, ICommand command)
    {
    }

    public Type ParameterType { get; set; }
}

public interface ISerializerStream
{
    bool DeepSerialize { get; set; }
    void SerializeString(string name, string value);
    void SerializeInt(string name, int value);
    void SerializeFloat(string name, float value);
    void SerializeBool(string name, bool value);
    void SerializeVector2(string name, Vector2 value);
    void SerializeObject(string name, ViewModel value);
    string DeserializeString(string name);
    int DeserializeInt(string name);
    float DeserializeFloat(string name);
    bool DeserializeBool(string name);
    Vector2 DeserializeVector2(string name);
    T DeserializeObject<T>(string name) where T : ViewModel;
}

/// <summary>
/// The replacement's stream: values by name in a JSON object. A nested view model is written with its
/// type and read back into a new instance of that type.
/// </summary>
public class JsonStream : ISerializerStream
{
    private readonly JsonObject data;

    public JsonStream() : this(new JsonObject()) { }

    public JsonStream(string json) : this((JsonObject)JsonNode.Parse(json)) { }

    private JsonStream(JsonObject data)
    {
        this.data = data;
    }

    public bool DeepSerialize { get; set; }

    public override string ToString() { return data.ToJsonString(); }

    public void SerializeString(string name, string value) { data[name] = value; }
    public void SerializeInt(string name, int value) { data[name] = value; }
    public void SerializeFloat(string name, float value) { data[name] = value; }
    public void SerializeBool(string name, bool value) { data[name] = value; }
    public void SerializeVector2(string name, Vector2 value) { data[name] = new JsonArray(value.x, value.y); }

    public void SerializeObject(string name, ViewModel value)
    {
        if (value == null) { data[name] = null; return; }
        var nested = new JsonStream { DeepSerialize = DeepSerialize };
        nested.data["$type"] = value.GetType().AssemblyQualifiedName;
        value.Write(nested);
        data[name] = nested.data;
    }

    public string DeserializeString(string name) { return data[name] == null ? null : data[name].GetValue<string>(); }
    public int DeserializeInt(string name) { return data[name].GetValue<int>(); }
    public float DeserializeFloat(string name) { return data[name].GetValue<float>(); }
    public bool DeserializeBool(string name) { return data[name].GetValue<bool>(); }

    public Vector2 DeserializeVector2(string name)
    {
        var a = (JsonArray)data[name];
        return new Vector2(a[0].GetValue<float>(), a[1].GetValue<float>());
    }

    public T DeserializeObject<T>(string name) where T : ViewModel
    {
        var nested = data[name] as JsonObject;
        if (nested == null) return null;
        var vm = (T)Activator.CreateInstance(Type.GetType(nested["$type"].GetValue<string>()));
        vm.Read(new JsonStream(nested) { DeepSerialize = DeepSerialize });
        return vm;
    }
}

internal class Disposer : IDisposable
{
    private Action action;

    public Disposer(Action action) { this.action = action; }

    public void Dispose()
    {
        if (action != null) action();
        action = null;
    }
}
