// Stands in for the host CMS's classes, with an in-memory table in place of the database.
namespace Sitecore.Data.DataProviders
{
    public class CallContext
    {
    }
}

namespace Sitecore.Data.Events
{
    public class EventDisabler : System.IDisposable
    {
        public EventDisabler()
        {
            IsActive = true;
        }

        public static bool IsActive { get; private set; }

        public void Dispose()
        {
            // This clears the single static flag outright, so disposing a nested disabler turns
            // events back on while an outer one is still open; Sitecore's EventDisabler is a
            // switcher that restores the outer state instead.
            IsActive = false;
        }
    }
}

namespace Sitecore.Data.SqlServer
{
    using System.Collections;
    using Sitecore.Data.DataProviders;

    public class SqlServerDataProvider
    {
        private static readonly Hashtable Properties = new Hashtable();

        public SqlServerDataProvider(string connectionString)
        {
        }

        protected Cache PropertyCache { get; } = new Cache();

        public virtual bool SetProperty(string parameterName, string value, CallContext context)
        {
            this.PropertyCache.Add(parameterName, value);
            return this.SetPropertyCore(parameterName, value, context);
        }

        protected bool SetPropertyCore(string parameterName, string value, CallContext context)
        {
            Properties[parameterName] = value;
            return true;
        }

        public string GetProperty(string parameterName, CallContext context)
        {
            return Properties[parameterName] as string;
        }

        protected class Cache : Hashtable
        {
            public override void Add(object key, object value)
            {
                this[key] = value;
            }
        }
    }
}
