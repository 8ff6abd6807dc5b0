// Stand-in for the Boo runtime: only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    public abstract class GenericGenerator<T>
    {
        public abstract IEnumerator<T> GetEnumerator();
    }

    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
    {
        protected int _state;

        public T Current { get; private set; }

        object IEnumerator.Current => Current;

        public abstract bool MoveNext();

        protected bool Yield(int state, T value)
        {
            _state = state;
            Current = value;
            return true;
        }

        public void Reset() => throw new NotSupportedException();

        public void Dispose()
        {
        }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static void SetProperty(object target, string name, object value) => target.GetType().GetProperty(name).SetValue(target, value);
    }
}
