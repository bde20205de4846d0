/*
 * Reads a named appSettings entry on first access, converts it to T and caches the result in a
 * Lazy; the non-generic subclass fixes T to string.
 */
using System;
using System.Configuration;

namespace HCProjectionClient.Common
{
    public class LazyAppSetting<T>
    {
        private readonly Lazy<T> _lazyValue;

        public LazyAppSetting(string name)
        {
            _lazyValue = new Lazy<T>(() => ReadValue(name));
        }

        public T Value
        {
            get { return _lazyValue.Value; }
        }

        private T ReadValue(string name)
        {
            string originalValue = ConfigurationManager.AppSettings[name];
            // A missing key yields null, which is fine for string, but Convert.ChangeType throws
            // for value types such as int; text like "abc" for int throws FormatException.
            return (T)Convert.ChangeType(originalValue, typeof(T));
        }
    }

    public sealed class LazyAppSetting : LazyAppSetting<string>
    {
        public LazyAppSetting(string name) : base(name) { }
    }
}
