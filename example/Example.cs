/*
 * Stores each name=value argument as a provider property with events disabled and prints the value
 * read back.
 */
#:project ../src
using Sitecore.Data.Events;
using Sitecore.Support.Data.SqlServer;

var provider = new SqlServerDataProvider("master");
using (new EventDisabler())
{
    foreach (var argument in args)
    {
        // The limit of 2 keeps any later '=' inside the value.
        var pair = argument.Split('=', 2);
        provider.SetProperty(pair[0], pair[1], null);
        System.Console.WriteLine($"{pair[0]}={provider.GetProperty(pair[0], null)}");
    }
}
