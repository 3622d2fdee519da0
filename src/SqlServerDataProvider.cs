namespace Sitecore.Support.Data.SqlServer
{
    /// <summary>
    /// Class representing Support.SqlServerDataProvider.
    /// </summary>
    public class SqlServerDataProvider : global::Sitecore.Data.SqlServer.SqlServerDataProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlServerDataProvider"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public SqlServerDataProvider(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// Sets a property value.
        /// </summary>
        /// <param name="parameterName">Name of a parameter.</param>
        /// <param name="value">Set value.</param>
        /// <param name="context">Call context of data provider.</param>
        public override bool SetProperty(string parameterName, string value, global::Sitecore.Data.DataProviders.CallContext context)
        {
            // Only while EventDisabler is active is the write short-circuited; otherwise the base
            // path keeps its standard behaviour.
            if (!global::Sitecore.Data.Events.EventDisabler.IsActive)
            {
                return base.SetProperty(parameterName, value, context);
            }
            // Compares with the cached value only, not the database, so a stale cache entry equal
            // to the new value means no write happens.
            string propertyValue = this.PropertyCache[parameterName] as string;
            if (propertyValue != null && propertyValue == value)
            {
                return true;
            }
            bool success = this.SetPropertyCore(parameterName, value, context);
            // Updates the cache only after a successful write, so a failed write leaves the old
            // cached value in place.
            if (success)
            {
                this.PropertyCache.Add(parameterName, value);
            }
            return success;
        }
    }
}
