// Replacement for the uFrame MVVM framework's controller and view side: Controller, GameManager's
// container, ViewBase with its lifecycle and bindings, ViewBindings, trigger bindings and the diagram
// attributes. Written from the game's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;

public abstract class Controller
{
    /// <summary>Calls the generated InitializeX of the element.</summary>
    public abstract void Initialize(ViewModel viewModel);
}

public static class GameManager
{
    private static readonly Container container = new Container();

    public static Container Container { get { return container; } }

    internal static void Reset() { container.Clear(); }
}

/// <summary>Returns the registered instance of a type, or creates and registers one.</summary>
public class Container
{
    private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

    public T Resolve<T>() where T : class { return Resolve<T>(null, false, new object[0]); }

    public T Resolve<T>(string name, bool requireInstance, object[] args) where T : class
    {
        object instance;
        if (!instances.TryGetValue(typeof(T), out instance))
        {
            if (requireInstance) return null;
            instance = Activator.CreateInstance(typeof(T), args);
            instances[typeof(T)] = instance;
        }
        return (T)instance;
    }

    internal void Clear() { instances.Clear(); }
}

public abstract class ViewBase : MonoBehaviour
{
    [NonSerialized] private ViewModel _model;
    [NonSerialized] private bool _bound;
    [NonSerialized] private readonly List<IDisposable> _bindings = new List<IDisposable>();

    /// <summary>
    /// The view's model. One handed in is kept; otherwise the first read (Awake, or a view that links
    /// to this one) creates it, so links between views do not depend on their Awake order.
    /// </summary>
    public ViewModel ViewModelObject
    {
        get
        {
            if (_model == null && gameObject != null && gameObject.activeInHierarchy) _model = CreateModel();
            return _model;
        }
        set { _model = value; }
    }

    public abstract Type ViewModelType { get; }

    public virtual string DefaultIdentifier { get { return null; } }

    public abstract ViewModel CreateModel();

    /// <summary>Makes the model without initializing it, copies the inspector values, then lets the controller initialize it.</summary>
    public ViewModel RequestViewModel(Controller controller)
    {
        var vm = (ViewModel)Activator.CreateInstance(ViewModelType, controller, false);
        vm.Identifier = DefaultIdentifier;
        InitializeViewModel(vm);
        controller.Initialize(vm);
        return vm;
    }

    protected virtual void InitializeViewModel(ViewModel viewModel) { }

    public virtual void Awake()
    {
        var model = ViewModelObject;
    }

    public virtual void Start()
    {
        if (_bound) return;
        _bound = true;
        Bind();
    }

    public virtual void Update() { }

    public virtual void OnDestroy()
    {
        foreach (IDisposable d in _bindings.ToList()) d.Dispose();
        _bindings.Clear();
        if (_model != null) _model.Unbind();
    }

    public virtual void Bind() { }

    public void ExecuteCommand(ICommand command) { command.Execute(null); }

    public void ExecuteCommand(ICommand command, object argument) { command.Execute(argument); }

    public IDisposable AddBinding(IDisposable binding)
    {
        _bindings.Add(binding);
        return binding;
    }

    /// <summary>Calls the handler with the current value now (when immediate), then on every set.</summary>
    public IDisposable BindProperty<T>(P<T> property, Action<T> changed, bool immediate = true)
    {
        if (immediate) changed(property.Value);
        return AddBinding(property.Subscribe(changed));
    }

    /// <summary>
    /// Makes a view from the prefab named after the element ("EnemyViewModel" uses "Enemy"); the
    /// handed-in model is seeded with the prefab's inspector values.
    /// </summary>
    public ViewBase InstantiateView(ViewModel model)
    {
        string type = model.GetType().Name;
        return InstantiateView(type.Substring(0, type.Length - "ViewModel".Length), model);
    }

    /// <summary>The model is handed to the new view and takes the prefab's inspector values.</summary>
    public ViewBase InstantiateView(string prefabName, ViewModel model)
    {
        var prefab = (GameObject)Resources.Load(prefabName);
        var go = (GameObject)Instantiate(prefab, transform.position, Quaternion.identity);
        var view = go.GetComponent<ViewBase>();
        view.ViewModelObject = model;
        view.InitializeViewModel(model);
        return view;
    }

    /// <summary>Makes a view for each item added to the collection, and destroys it when the item is removed.</summary>
    public void BindToViewCollection<T>(ModelCollection<T> collection, Func<ViewModel, ViewBase> create,
        Action<ViewBase> added, Action<ViewBase> removed, Transform container, bool viewFirst) where T : ViewModel
    {
        var views = new Dictionary<T, ViewBase>();
        Action<T> add = item =>
        {
            ViewBase view = create(item);
            if (container != null) view.transform.parent = container;
            views[item] = view;
            added(view);
        };
        Action<T> remove = item =>
        {
            ViewBase view;
            if (!views.TryGetValue(item, out view)) return;
            views.Remove(item);
            removed(view);
            if (view) Destroy(view.gameObject);
        };
        foreach (T item in collection) add(item);
        collection.Added += add;
        collection.Removed += remove;
        AddBinding(new Disposer(() => { collection.Added -= add; collection.Removed -= remove; }));
    }
}

public static class ViewBindings
{
    public static IDisposable DisposeWith(this IDisposable disposable, GameObject gameObject)
    {
        gameObject.disposables.Add(disposable);
        return disposable;
    }

    public static IDisposable DisposeWith(this IDisposable disposable, Component component)
    {
        return DisposeWith(disposable, component.gameObject);
    }

    /// <summary>Disposes the subscription the next time the property is set.</summary>
    public static IDisposable DisposeWhenChanged<T>(IDisposable disposable, P<T> property, bool onlyWhenChanged)
    {
        IDisposable watch = null;
        watch = property.Subscribe(_ =>
        {
            disposable.Dispose();
            watch.Dispose();
        });
        return disposable;
    }

    /// <summary>Calls the handler after each execution of the command.</summary>
    public static IDisposable BindCommandExecuted(this ViewBase view, ICommand command, Action executed)
    {
        return view.AddBinding(command.Subscribe(_ => executed()));
    }
}

public enum CollisionEventType
{
    Enter
}

public static class ExtendedCollisionBinding
{
    /// <summary>Calls the handler when an object holding a TView enters this view's trigger.</summary>
    public static void BindViewTrigger2DWith<TView>(ViewBase view, CollisionEventType eventType, Action<TView> handler) where TView : ViewBase
    {
        var trigger = view.GetComponent<ObservableTrigger2D>() ?? view.gameObject.AddComponent<ObservableTrigger2D>();
        Action<Collider2D> entered = other =>
        {
            var target = other.GetComponent<TView>();
            if (target != null && view) handler(target);
        };
        trigger.Entered += entered;
        view.AddBinding(new Disposer(() => trigger.Entered -= entered));
    }
}

/// <summary>Turns OnTriggerEnter2D into an event.</summary>
public class ObservableTrigger2D : MonoBehaviour
{
    public event Action<Collider2D> Entered;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (Entered != null) Entered(other);
    }
}

public static class GameObjectViewExtensions
{
    public static T GetView<T>(this GameObject gameObject) where T : ViewBase
    {
        return gameObject.GetComponent<T>();
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class DiagramInfoAttribute : Attribute
{
    public DiagramInfoAttribute(string diagram) { }
}

[AttributeUsage(AttributeTargets.Field)]
public class UFGroup : Attribute
{
    public UFGroup(string name) { }
}

[AttributeUsage(AttributeTargets.Field)]
public class UFToggleGroup : Attribute
{
    public UFToggleGroup(string name) { }
}

[AttributeUsage(AttributeTargets.Field)]
public class UFRequireInstanceMethod : Attribute
{
    public UFRequireInstanceMethod(string method) { }
}
