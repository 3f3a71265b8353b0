// Replacement for UniRx (Reactive Extensions for Unity): its own IObservable/IObserver, timers and
// intervals on the engine loop's scaled time, per-frame and per-fixed-step streams, Select and
// Subscribe. Written from the game's calls.
using System;
using UnityEngine;

namespace UniRx
{
    public interface IObserver<T>
    {
        void OnNext(T value);
        void OnError(Exception error);
        void OnCompleted();
    }

    public interface IObservable<T>
    {
        IDisposable Subscribe(IObserver<T> observer);
    }

    public struct Unit
    {
        public static readonly Unit Default = new Unit();
    }

    internal class AnonymousObserver<T> : IObserver<T>
    {
        private readonly Action<T> onNext;
        public AnonymousObserver(Action<T> onNext) { this.onNext = onNext; }
        public void OnNext(T value) { onNext(value); }
        public void OnError(Exception error) { throw error; }
        public void OnCompleted() { }
    }

    internal class AnonymousObservable<T> : IObservable<T>
    {
        private readonly Func<IObserver<T>, IDisposable> subscribe;
        public AnonymousObservable(Func<IObserver<T>, IDisposable> subscribe) { this.subscribe = subscribe; }
        public IDisposable Subscribe(IObserver<T> observer) { return subscribe(observer); }
    }

    internal class ActionDisposable : IDisposable
    {
        private Action action;
        public ActionDisposable(Action action) { this.action = action; }
        public void Dispose()
        {
            if (action != null) action();
            action = null;
        }
    }

    public static class Observable
    {
        /// <summary>Emits 0 once the scaled time has passed, then completes.</summary>
        public static IObservable<long> Timer(TimeSpan dueTime)
        {
            return new AnonymousObservable<long>(o => Loop.Schedule(dueTime.TotalSeconds, () =>
            {
                o.OnNext(0);
                o.OnCompleted();
            }));
        }

        /// <summary>Emits 0, 1, 2... each period of scaled time, at most once a frame.</summary>
        public static IObservable<long> Interval(TimeSpan period)
        {
            return new AnonymousObservable<long>(o =>
            {
                long count = 0;
                IDisposable current = null;
                bool disposed = false;
                Action tick = null;
                tick = () =>
                {
                    o.OnNext(count++);
                    if (!disposed) current = Loop.Schedule(period.TotalSeconds, tick);
                };
                current = Loop.Schedule(period.TotalSeconds, tick);
                return new ActionDisposable(() => { disposed = true; current.Dispose(); });
            });
        }

        public static IObservable<Unit> EveryFixedUpdate()
        {
            return new AnonymousObservable<Unit>(o =>
            {
                Action step = () => o.OnNext(Unit.Default);
                Loop.FixedStep += step;
                return new ActionDisposable(() => Loop.FixedStep -= step);
            });
        }

        public static IObservable<TResult> Select<T, TResult>(this IObservable<T> source, Func<T, TResult> selector)
        {
            // Only OnNext passes through this stub's Select: OnCompleted is dropped, and an error
            // is thrown by the inner observer instead of reaching the subscriber. UniRx's Select
            // forwards both completion and errors.
            return new AnonymousObservable<TResult>(o => source.Subscribe(new AnonymousObserver<T>(v => o.OnNext(selector(v)))));
        }

        /// <summary>Emits each frame while the component is alive, active and enabled.</summary>
        public static IObservable<Unit> UpdateAsObservable(this Component component)
        {
            return new AnonymousObservable<Unit>(o =>
            {
                Action<float> frame = _ =>
                {
                    var behaviour = component as Behaviour;
                    // In this stub a destroyed, inactive or disabled component makes frames pass
                    // silently, and the stream never completes. UniRx emits from a trigger added
                    // to the GameObject, so a disabled component still gets frames, and the stream
                    // completes when that object is destroyed.
                    if (component && component.gameObject.activeInHierarchy && (behaviour == null || behaviour.enabled)) o.OnNext(Unit.Default);
                };
                Loop.Tick += frame;
                return new ActionDisposable(() => Loop.Tick -= frame);
            });
        }
    }

    public static class ObservableExtensions
    {
        public static IDisposable Subscribe<T>(this IObservable<T> source, Action<T> onNext)
        {
            return source.Subscribe(new AnonymousObserver<T>(onNext));
        }
    }
}
