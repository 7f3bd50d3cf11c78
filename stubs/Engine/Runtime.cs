// Stand-in for the Boo and UnityScript runtime libraries that the scripts turned from
// UnityScript/Boo call: generator base classes and the runtime's operator helpers.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    public abstract class GenericGenerator<T> : IEnumerable<T>
    {
        public abstract IEnumerator<T> GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
    {
        protected int _state;
        protected T _current;
        public T Current { get { return _current; } }
        object IEnumerator.Current { get { return _current; } }
        public abstract bool MoveNext();
        public void Reset() { _state = 0; }
        public void Dispose() { }
        protected bool Yield(int state, T value) { _state = state; _current = value; return true; }
        protected bool YieldDefault(int state) { _state = state; _current = default(T); return true; }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string left, string right) { return left + right; }
        public static string op_Addition(string left, int right) { return left + right; }
    }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static IEnumerator EmptyEnumerator { get { return new object[0].GetEnumerator(); } }
    }
}
