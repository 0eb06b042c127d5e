using System;
using System.Reflection;

namespace FensaTro.Wpf.Extensions.EventsHandlers.WeakAction;

/// <summary>
/// Holds a delegate's target weakly, so that a subscriber can be collected; Execute runs the
/// delegate only while its target lives (a static method always runs).
/// </summary>
public abstract class WeakDelegate
{
    private readonly WeakReference _target;
    private readonly MethodInfo _method;

    protected WeakDelegate(Delegate action)
    {
        _method = action.Method;
        if (action.Target != null)
            _target = new WeakReference(action.Target);
    }

    protected object Invoke(object[] args, object fallback)
    {
        object target = _target?.Target;
        if (_target != null && target == null)
            return fallback;
        return _method.Invoke(target, args);
    }
}

public class WeakAction<T> : WeakDelegate
{
    public WeakAction(Action<T> action) : base(action) { }

    public void Execute(T parameter) => Invoke(new object[] { parameter }, null);
}

public class WeakFunc<T> : WeakDelegate
{
    public WeakFunc(Func<T> func) : base(func) { }

    /// <summary>
    /// The function's result, or default when its target is gone.
    /// </summary>
    public T Execute() => (T)(Invoke(new object[0], default(T)) ?? default(T));
}
